/*
 * Gives static access to a Java configuration class. Each property accessor and each method makes
 * one call to a static Java method and returns what Java returns, so nothing is kept on the
 * managed side and every read shows the current Java state. Most properties pair an is/get method
 * with a set method. Clock has only a getter, and JobReschedulePause is changed through
 * SetJobReschedulePause, which adds a time unit. ForceApi, IsApiEnabled and SetApiEnabled take a
 * JobApi constant, and AddLogger and RemoveLogger take IJobLogger objects. All lookups share the
 * one JniPeerMembers cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']"
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobConfig", DoNotGenerateAcw=true)]
	public sealed class JobConfig : global::Java.Lang.Object {
		/// <summary>
		/// Caches the class and the static method IDs found by the "name.descriptor" strings below;
		/// a string that does not match the Java class fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobConfig", typeof (JobConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference. There is no public constructor, so callers use
		/// the static members directly.
		/// </summary>
		internal JobConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe bool AllowSmallerIntervalsForMarshmallow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='isAllowSmallerIntervalsForMarshmallow' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAllowSmallerIntervalsForMarshmallow", "()Z", "")]
			get {
				const string __id = "isAllowSmallerIntervalsForMarshmallow.()Z";
				// Static boolean call with no arguments (null argument pointer). The Java boolean
				// comes back as a C# bool, and the other boolean getters here work the same way.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='setAllowSmallerIntervalsForMarshmallow' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setAllowSmallerIntervalsForMarshmallow", "(Z)V", "")]
			set {
				const string __id = "setAllowSmallerIntervalsForMarshmallow.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is packed as a JNI boolean argument. The empty finally has nothing
					// to release because no reference was created.
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.Util.IClock Clock {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='getClock' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getClock", "()Lcom/evernote/android/job/patched/internal/util/Clock;", "")]
			get {
				const string __id = "getClock.()Lcom/evernote/android/job/patched/internal/util/Clock;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject wraps the result as an IClock, and a zero handle yields null. Without
				// a setter the clock can only be read here.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Util.IClock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe bool CloseDatabase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='isCloseDatabase' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCloseDatabase", "()Z", "")]
			get {
				const string __id = "isCloseDatabase.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='setCloseDatabase' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setCloseDatabase", "(Z)V", "")]
			set {
				const string __id = "setCloseDatabase.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		public static unsafe global::Java.Util.Concurrent.IExecutorService ExecutorService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='getExecutorService' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExecutorService", "()Ljava/util/concurrent/ExecutorService;", "")]
			get {
				const string __id = "getExecutorService.()Ljava/util/concurrent/ExecutorService;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject returns a wrapper implementing IExecutorService for the Java object
				// returned, or null for a zero handle.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setExecutorService", "(Ljava/util/concurrent/ExecutorService;)V", "")]
			set {
				const string __id = "setExecutorService.(Ljava/util/concurrent/ExecutorService;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// value is cast to Java.Lang.Object to reach its Handle, so the executor must
					// be a Java-backed object or the cast throws InvalidCastException. A null
					// value becomes a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps the executor wrapper reachable until Java has received its handle.
					GC.KeepAlive (value);
				}
			}
		}

		public static unsafe bool ForceAllowApi14 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='isForceAllowApi14' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isForceAllowApi14", "()Z", "")]
			get {
				const string __id = "isForceAllowApi14.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='setForceAllowApi14' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setForceAllowApi14", "(Z)V", "")]
			set {
				const string __id = "setForceAllowApi14.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		public static unsafe bool ForceRtc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='isForceRtc' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isForceRtc", "()Z", "")]
			get {
				const string __id = "isForceRtc.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='setForceRtc' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setForceRtc", "(Z)V", "")]
			set {
				const string __id = "setForceRtc.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		public static unsafe int JobIdOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='getJobIdOffset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJobIdOffset", "()I", "")]
			get {
				const string __id = "getJobIdOffset.()I";
				// Int32 static call; the int comes back unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='setJobIdOffset' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setJobIdOffset", "(I)V", "")]
			set {
				const string __id = "setJobIdOffset.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// No range check happens on the managed side: any int, negative included, goes
					// to Java as is.
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		public static unsafe long JobReschedulePause {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='getJobReschedulePause' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJobReschedulePause", "()J", "")]
			get {
				const string __id = "getJobReschedulePause.()J";
				// Read-only here; the Java long is returned unchanged. To change it, call
				// SetJobReschedulePause.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
		}

		public static unsafe bool LogcatEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='isLogcatEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLogcatEnabled", "()Z", "")]
			get {
				const string __id = "isLogcatEnabled.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='setLogcatEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setLogcatEnabled", "(Z)V", "")]
			set {
				const string __id = "setLogcatEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='addLogger' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.util.JobLogger']]"
		[global::Android.Runtime.Register ("addLogger", "(Lcom/evernote/android/job/patched/internal/util/JobLogger;)Z", "")]
		public static unsafe bool AddLogger (global::Com.Evernote.Android.Job.Patched.Internal.Util.IJobLogger logger)
		{
			const string __id = "addLogger.(Lcom/evernote/android/job/patched/internal/util/JobLogger;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null logger goes to Java as null; otherwise the logger must be Java-backed for
				// the cast to Java.Lang.Object to succeed.
				__args [0] = new JniArgumentValue (logger == null ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
				// Returns the Java method's boolean unchanged; its meaning is decided by the Java
				// method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the logger wrapper alive until the call returns, since only its handle was
				// passed.
				GC.KeepAlive (logger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='forceApi' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobApi']]"
		[global::Android.Runtime.Register ("forceApi", "(Lcom/evernote/android/job/patched/internal/JobApi;)V", "")]
		public static unsafe void ForceApi (global::Com.Evernote.Android.Job.Patched.Internal.JobApi api)
		{
			const string __id = "forceApi.(Lcom/evernote/android/job/patched/internal/JobApi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Expects one of the JobApi constants, such as JobApi.V21, whose handle is sent as
				// the argument. Null becomes Java null.
				__args [0] = new JniArgumentValue (api == null ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (api);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='isApiEnabled' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobApi']]"
		[global::Android.Runtime.Register ("isApiEnabled", "(Lcom/evernote/android/job/patched/internal/JobApi;)Z", "")]
		public static unsafe bool IsApiEnabled (global::Com.Evernote.Android.Job.Patched.Internal.JobApi api)
		{
			const string __id = "isApiEnabled.(Lcom/evernote/android/job/patched/internal/JobApi;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (api == null ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				// Asks Java every time, so the answer reflects any SetApiEnabled or ForceApi call
				// made before it.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (api);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='removeLogger' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.util.JobLogger']]"
		[global::Android.Runtime.Register ("removeLogger", "(Lcom/evernote/android/job/patched/internal/util/JobLogger;)V", "")]
		public static unsafe void RemoveLogger (global::Com.Evernote.Android.Job.Patched.Internal.Util.IJobLogger logger)
		{
			const string __id = "removeLogger.(Lcom/evernote/android/job/patched/internal/util/JobLogger;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logger == null ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
				// Only the handle of the given wrapper is passed. Using the same managed logger
				// given to AddLogger therefore hands Java the same Java object.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (logger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "")]
		public static unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				// Runs the Java reset with no arguments. Because the properties keep no managed
				// copy, their next reads show its effect at once.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='setApiEnabled' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.patched.internal.JobApi'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setApiEnabled", "(Lcom/evernote/android/job/patched/internal/JobApi;Z)V", "")]
		public static unsafe void SetApiEnabled (global::Com.Evernote.Android.Job.Patched.Internal.JobApi api, bool enabled)
		{
			const string __id = "setApiEnabled.(Lcom/evernote/android/job/patched/internal/JobApi;Z)V";
			try {
				// Two arguments, in order: the JobApi handle, then the flag. For example,
				// SetApiEnabled(JobApi.V19, false) sends the V_19 constant's handle and a JNI
				// false, and a later IsApiEnabled(JobApi.V19) asks Java again.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (api == null ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				__args [1] = new JniArgumentValue (enabled);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only api needs keeping alive; enabled is a plain value.
				GC.KeepAlive (api);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobConfig']/method[@name='setJobReschedulePause' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[global::Android.Runtime.Register ("setJobReschedulePause", "(JLjava/util/concurrent/TimeUnit;)V", "")]
		public static unsafe void SetJobReschedulePause (long pause, global::Java.Util.Concurrent.TimeUnit timeUnit)
		{
			const string __id = "setJobReschedulePause.(JLjava/util/concurrent/TimeUnit;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// pause goes as a jlong and timeUnit as the handle of a Java TimeUnit constant.
				// For example, (30, TimeUnit.Seconds) sends 30 and the SECONDS handle, with no
				// conversion in managed code.
				__args [0] = new JniArgumentValue (pause);
				__args [1] = new JniArgumentValue (timeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only timeUnit holds a reference to keep alive until the call returns.
				GC.KeepAlive (timeUnit);
			}
		}
	}
}
