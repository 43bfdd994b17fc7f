/*
 * Exposes a Java job-request class and its nested builder, enum and callback types to .NET by
 * forwarding properties and methods through JNI. Each wrapper type keeps a static JniPeerMembers
 * table keyed by its Java class name. Each member looks up its Java counterpart by a
 * "name.signature" id, invokes it on the wrapped Java object or class, and wraps any returned
 * reference as a managed peer. A Builder constructed with a tag collects settings through chained
 * setters, and Build returns a JobRequest whose Schedule and ScheduleAsync calls run in Java. Java
 * callback objects reach .NET through IJobScheduledCallbackInvoker, and .NET callbacks are entered
 * from Java through its static marshal method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal {
	/// <summary>
	/// Binds this managed type to the Java class of that binary name. DoNotGenerateAcw means no
	/// Java callable wrapper is emitted, because the Java class already exists and is only being
	/// wrapped.
	/// </summary>
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobRequest", DoNotGenerateAcw=true)]
	public sealed class JobRequest : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class resolved through _members. The new modifier
		/// hides the inherited class_ref, so code in this type refers to the JobRequest class
		/// rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this type's member table, so members reached through
			// the base resolve against the JobRequest Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the same class handle as class_ref, and ThresholdType below reports the
			// managed type registered with _members, so the peer infrastructure sees the two as a
			// matching pair.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides whether the
		/// wrapper takes over a local reference or only borrows it. No public constructor is
		/// declared, so instances come from Java results such as Builder.Build.
		/// </summary>
		internal JobRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, when the type is first initialized, and shared by every member below. The
		/// class name must match the Java binary name exactly, or every member lookup through this
		/// table fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobRequest", typeof (JobRequest));

		/// <summary>
		/// Reads a static enum field of the Java class on every access. Nothing is cached on the
		/// managed side.
		/// </summary>
		public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy DefaultBackoffPolicy {
			[global::Android.Runtime.Register ("DEFAULT_BACKOFF_POLICY")]
			get {
				// The id joins the field name with its JNI type signature, so a field with the
				// same name but another type would not match.
				const string __id = "DEFAULT_BACKOFF_POLICY.Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to
				// GetObject, which releases it. If a managed peer is already registered for that
				// Java object, GetObject returns that peer instead of creating a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Typed as the interface. A Java object with no managed peer is wrapped by
		/// IJobScheduledCallbackInvoker, the type named in the interface's Register attribute.
		/// </summary>
		public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback DefaultJobScheduledCallback {
			[global::Android.Runtime.Register ("DEFAULT_JOB_SCHEDULED_CALLBACK")]
			get {
				const string __id = "DEFAULT_JOB_SCHEDULED_CALLBACK.Lcom/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static-field pattern as DefaultBackoffPolicy, yielding one of the NetworkType
		/// constants defined below.
		/// </summary>
		public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType DefaultNetworkType {
			[global::Android.Runtime.Register ("DEFAULT_NETWORK_TYPE")]
			get {
				const string __id = "DEFAULT_NETWORK_TYPE.Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Bundle returned here is the android.os type, not PersistableBundleCompat like
		/// Extras.
		/// </summary>
		public unsafe global::Android.OS.Bundle TransientExtras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getTransientExtras' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTransientExtras", "()Landroid/os/Bundle;", "")]
			get {
				const string __id = "getTransientExtras.()Landroid/os/Bundle;";
				// InvokeAbstractObjectMethod dispatches virtually on the Java object's runtime
				// class and passes null because the Java method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Java result becomes a null managed reference, even though the declared
				// type is not nullable.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Tag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getTag' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTag.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the Java string into a .NET string and, under TransferLocalRef,
				// deletes the local reference. A Java null comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("requirementsEnforced", "()Z", "")]
		public unsafe bool RequirementsEnforced () {
			const string __id = "requirementsEnforced.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("cancelAndEdit", "()Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
		public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder CancelAndEdit () {
			const string __id = "cancelAndEdit.()Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("getBackoffPolicy", "()Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;", "")]
		public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy GetBackoffPolicy () {
			const string __id = "getBackoffPolicy.()Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("requiredNetworkType", "()Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;", "")]
		public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType RequiredNetworkType () {
			const string __id = "requiredNetworkType.()Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("requiresBatteryNotLow", "()Z", "")]
		public unsafe bool RequiresBatteryNotLow () {
			const string __id = "requiresBatteryNotLow.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("requiresCharging", "()Z", "")]
		public unsafe bool RequiresCharging () {
			const string __id = "requiresCharging.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("requiresDeviceIdle", "()Z", "")]
		public unsafe bool RequiresDeviceIdle () {
			const string __id = "requiresDeviceIdle.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("requiresStorageNotLow", "()Z", "")]
		public unsafe bool RequiresStorageNotLow () {
			const string __id = "requiresStorageNotLow.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("schedule", "()I", "")]
		public unsafe int Schedule () {
			const string __id = "schedule.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.Register ("scheduleAsync", "()V", "")]
		public unsafe void ScheduleAsync () {
			const string __id = "scheduleAsync.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("scheduleAsync", "(Lcom/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback;)V", "")]
		public unsafe void ScheduleAsync (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback? callback)
		{
			const string __id = "scheduleAsync.(Lcom/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback;)V";
			// A null callback becomes IntPtr.Zero, which Java receives as null. The cast to
			// Java.Lang.Object throws InvalidCastException for an implementation that does not
			// derive from it, because only such objects carry a Handle.
			var native_callback = callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle;
			try {
				// The argument buffer lives on the stack for this call only, so it needs no
				// cleanup.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callback);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed callback reachable until the JNI call returns. Without it, the
				// collector could finalize the peer and release the handle while Java is still
				// reading it.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The PersistableBundleCompat is wrapped the same way as other object results: the
		/// returned local reference is taken over by GetObject.
		/// </summary>
		public unsafe global::Com.Evernote.Android.Job.Patched.Internal.Util.Support.PersistableBundleCompat Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getExtras' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExtras", "()Lcom/evernote/android/job/patched/internal/util/support/PersistableBundleCompat;", "")]
			get {
				const string __id = "getExtras.()Lcom/evernote/android/job/patched/internal/util/support/PersistableBundleCompat;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Util.Support.PersistableBundleCompat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java int maps to C# int, signature I. Each read is a fresh JNI call.
		/// </summary>
		public unsafe int FailureCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getFailureCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFailureCount", "()I", "")]
			get {
				const string __id = "getFailureCount.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Signature J is Java long, read through the Int64 invoker. The value is passed on
		/// unchanged, with no unit conversion.
		/// </summary>
		public unsafe long FlexMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getFlexMs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFlexMs", "()J", "")]
			get {
				const string __id = "getFlexMs.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same long getter pattern as FlexMs. The Builder's SetPeriodic overloads are the setters
		/// for this pair.
		/// </summary>
		public unsafe long IntervalMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getIntervalMs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIntervalMs", "()J", "")]
			get {
				const string __id = "getIntervalMs.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Exposed as a property although Java has a method. Every read invokes isExact again.
		/// </summary>
		public unsafe bool IsExact {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='isExact' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isExact", "()Z", "")]
			get {
				const string __id = "isExact.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Boolean property backed by a Java isPeriodic call on each read.
		/// </summary>
		public unsafe bool IsPeriodic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='isPeriodic' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPeriodic", "()Z", "")]
			get {
				const string __id = "isPeriodic.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Boolean property backed by a Java isTransient call on each read.
		/// </summary>
		public unsafe bool IsTransient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='isTransient' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isTransient", "()Z", "")]
			get {
				const string __id = "isTransient.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Reads the Java flag that Builder.SetUpdateCurrent sets.
		/// </summary>
		public unsafe bool IsUpdateCurrent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='isUpdateCurrent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isUpdateCurrent", "()Z", "")]
			get {
				const string __id = "isUpdateCurrent.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Returns the Java int as is, with no managed-side validation or mapping.
		/// </summary>
		public unsafe int JobId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getJobId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJobId", "()I", "")]
			get {
				const string __id = "getJobId.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Long value returned from Java unchanged. Any time base or unit is defined by the Java
		/// method.
		/// </summary>
		public unsafe long LastRun {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getLastRun' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLastRun", "()J", "")]
			get {
				const string __id = "getLastRun.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Like LastRun, a raw Java long with no managed conversion.
		/// </summary>
		public unsafe long ScheduledAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getScheduledAt' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScheduledAt", "()J", "")]
			get {
				const string __id = "getScheduledAt.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// StartMs and EndMs below read the two values set by Builder.SetExecutionWindow, in the
		/// same order as its arguments.
		/// </summary>
		public unsafe long StartMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getStartMs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStartMs", "()J", "")]
			get {
				const string __id = "getStartMs.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Second half of the execution window pair, read from Java on each access.
		/// </summary>
		public unsafe long EndMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getEndMs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEndMs", "()J", "")]
			get {
				const string __id = "getEndMs.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Unlike the DefaultBackoffMs constant (30000), this is read from the Java object at call
		/// time.
		/// </summary>
		public unsafe long BackoffMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='getBackoffMs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBackoffMs", "()J", "")]
			get {
				const string __id = "getBackoffMs.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Each read invokes hasRequirements. Whether it combines the individual requirement flags
		/// is decided in Java.
		/// </summary>
		public unsafe bool HasRequirements {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/method[@name='hasRequirements' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasRequirements", "()Z", "")]
			get {
				const string __id = "hasRequirements.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/field[@name='DEFAULT_BACKOFF_MS']"
		[global::Android.Runtime.Register ("DEFAULT_BACKOFF_MS")]
		public const long DefaultBackoffMs = (long) 30000L;

		/// <summary>
		/// Unlike DefaultBackoffMs, which is a C# const compiled into callers as 30000, this value
		/// is fetched from the Java static field on every read.
		/// </summary>
		public static long MinFlex {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/field[@name='MIN_FLEX']"
			[global::Android.Runtime.Register ("MIN_FLEX")]
			get {
				const string __id = "MIN_FLEX.J";

				// GetInt64Value returns the primitive directly, so no reference needs releasing.
				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
		}

		/// <summary>
		/// Read from the Java static long field each time. The Java class can therefore supply a
		/// value that no managed constant duplicates.
		/// </summary>
		public static long MinInterval {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest']/field[@name='MIN_INTERVAL']"
			[global::Android.Runtime.Register ("MIN_INTERVAL")]
			get {
				const string __id = "MIN_INTERVAL.J";

				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
		}

		/// <summary>
		/// Wraps a nested Java enum. It derives from Java.Lang.Enum, so its instances are peers of
		/// the Java constants rather than C# enum values.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobRequest$BackoffPolicy", DoNotGenerateAcw=true)]
		public sealed class BackoffPolicy : global::Java.Lang.Enum {

			/// <summary>
			/// Hides the outer class's class_ref so that, inside this nested type, the name refers
			/// to the BackoffPolicy Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base at this enum's own member table, not at JobRequest's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the same handle as class_ref above.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by GetObject when Java hands back a BackoffPolicy reference without an existing
			/// peer.
			/// </summary>
			internal BackoffPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate member table keyed by the nested class's binary name, which uses '$'
			/// between outer and inner class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobRequest$BackoffPolicy", typeof (BackoffPolicy));

			/// <summary>
			/// Fetches the EXPONENTIAL constant from Java on each read, wrapping it as a peer.
			/// </summary>
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy Exponential {
				[global::Android.Runtime.Register ("EXPONENTIAL")]
				get {
					const string __id = "EXPONENTIAL.Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Fetches the LINEAR constant the same way as Exponential.
			/// </summary>
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy Linear {
				[global::Android.Runtime.Register ("LINEAR")]
				get {
					const string __id = "LINEAR.Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest.BackoffPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;", "")]
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy? ValueOf (string? name)
			{
				// Static method id. Static methods need no instance, so StaticMethods is used
				// below.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;";
				// Creates a Java string local reference for the name. A null name yields
				// IntPtr.Zero, and Java's Enum.valueOf rejects a null name with a
				// NullPointerException.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// An unknown name makes Java's valueOf throw IllegalArgumentException, which
					// surfaces in .NET as a Java exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the name's local reference whether valueOf succeeds or throws. The
					// result needs no such call because GetObject already took over its reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest.BackoffPolicy']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;", "")]
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy[] Values ()
			{
				const string __id = "values.()[Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;";
				// Java's values() returns a fresh array on each call, so the managed array built
				// below is a separate copy.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray walks the Java array and wraps each element as BackoffPolicy, consuming
				// the array's local reference.
				return (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy));
			}
			
		}

		/// <summary>
		/// Wraps the Java builder. Each setter returns the Builder that Java returns, so calls can
		/// be chained.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Hides the outer class_ref with the Builder class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the Builder member table to the base so inherited members resolve
				// against the Builder class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same handle as class_ref, reported to the peer infrastructure.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when Java returns a Builder, for example from a setter or from
			/// JobRequest.CancelAndEdit.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Shared by every Builder setter and by the constructor below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobRequest$Builder", typeof (Builder));

			[global::Android.Runtime.Register ("addExtras", "(Lcom/evernote/android/job/patched/internal/util/support/PersistableBundleCompat;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder AddExtras (global::Com.Evernote.Android.Job.Patched.Internal.Util.Support.PersistableBundleCompat? extras)
			{
				const string __id = "addExtras.(Lcom/evernote/android/job/patched/internal/util/support/PersistableBundleCompat;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				// Null extras reach Java as null. Otherwise the peer's handle is passed without
				// transferring ownership.
				var native_extras = extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle;
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_extras);
					// The result is wrapped rather than assumed to be this instance. If Java
					// returns the same builder, GetObject resolves it to the already registered
					// peer.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps extras alive until Java has finished with its handle.
					global::System.GC.KeepAlive (extras);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/evernote/android/job/patched/internal/JobRequest;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? Build ()
			{
				// Build may return null if Java returns null, hence the nullable return type.
				const string __id = "build.()Lcom/evernote/android/job/patched/internal/JobRequest;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest.Builder']/constructor[@name='JobRequest.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string? tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle here means the peer was already bound to an existing Java
				// object, as when Java activates it. Returning avoids creating a second Java
				// object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "(Ljava/lang/String;)V";
				// Converts the tag to a Java string. Null becomes a Java null.
				IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					// StartCreateInstance creates the Java object for the runtime type. Its handle
					// must be bound with SetHandle before FinishCreateInstance runs the Java
					// constructor with the same arguments; reordering would run the constructor on
					// an unbound peer.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Deletes only the tag's local reference. The new object's reference was
					// handed to the peer by SetHandle.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			[global::Android.Runtime.Register ("setBackoffCriteria", "(JLcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetBackoffCriteria (long backoffMs, global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy? backoffPolicy)
			{
				const string __id = "setBackoffCriteria.(JLcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				// A null policy reaches Java as null. Whether Java accepts it is up to the setter.
				var native_backoffPolicy = backoffPolicy == null ? IntPtr.Zero : ((global::Java.Lang.Object) backoffPolicy).Handle;
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (backoffMs);
					__args [1] = new JniArgumentValue (native_backoffPolicy);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the reference argument needs keeping alive. The long is copied into the
					// argument buffer.
					global::System.GC.KeepAlive (backoffPolicy);
				}
			}

			[global::Android.Runtime.Register ("setExact", "(J)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetExact (long exactInMs)
			{
				const string __id = "setExact.(J)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (exactInMs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setExecutionWindow", "(JJ)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetExecutionWindow (long startInMs, long endInMs)
			{
				// Start and end go in that order, matching the JJ signature. Swapping them sends a
				// reversed window to Java.
				const string __id = "setExecutionWindow.(JJ)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (startInMs);
				__args [1] = new JniArgumentValue (endInMs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setExtras", "(Lcom/evernote/android/job/patched/internal/util/support/PersistableBundleCompat;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetExtras (global::Com.Evernote.Android.Job.Patched.Internal.Util.Support.PersistableBundleCompat? extras)
			{
				const string __id = "setExtras.(Lcom/evernote/android/job/patched/internal/util/support/PersistableBundleCompat;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var native_extras = extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle;
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_extras);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (extras);
				}
			}

			[global::Android.Runtime.Register ("setPeriodic", "(J)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetPeriodic (long intervalMs)
			{
				const string __id = "setPeriodic.(J)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (intervalMs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setPeriodic", "(JJ)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetPeriodic (long intervalMs, long flexMs)
			{
				const string __id = "setPeriodic.(JJ)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (intervalMs);
				__args [1] = new JniArgumentValue (flexMs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setRequiredNetworkType", "(Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetRequiredNetworkType (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType? networkType)
			{
				const string __id = "setRequiredNetworkType.(Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var native_networkType = networkType == null ? IntPtr.Zero : ((global::Java.Lang.Object) networkType).Handle;
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_networkType);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the enum peer alive during the call, as with the other reference
					// arguments.
					global::System.GC.KeepAlive (networkType);
				}
			}

			[global::Android.Runtime.Register ("setRequirementsEnforced", "(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetRequirementsEnforced (bool enforced)
			{
				const string __id = "setRequirementsEnforced.(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enforced);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setRequiresBatteryNotLow", "(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetRequiresBatteryNotLow (bool requiresBatteryNotLow)
			{
				const string __id = "setRequiresBatteryNotLow.(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (requiresBatteryNotLow);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setRequiresCharging", "(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetRequiresCharging (bool requiresCharging)
			{
				const string __id = "setRequiresCharging.(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (requiresCharging);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setRequiresDeviceIdle", "(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetRequiresDeviceIdle (bool requiresDeviceIdle)
			{
				const string __id = "setRequiresDeviceIdle.(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (requiresDeviceIdle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setRequiresStorageNotLow", "(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetRequiresStorageNotLow (bool requiresStorageNotLow)
			{
				const string __id = "setRequiresStorageNotLow.(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (requiresStorageNotLow);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setTransientExtras", "(Landroid/os/Bundle;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetTransientExtras (global::Android.OS.Bundle? extras)
			{
				const string __id = "setTransientExtras.(Landroid/os/Bundle;)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var native_extras = extras == null ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle;
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_extras);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (extras);
				}
			}

			[global::Android.Runtime.Register ("setUpdateCurrent", "(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder SetUpdateCurrent (bool updateCurrent)
			{
				const string __id = "setUpdateCurrent.(Z)Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (updateCurrent);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("startNow", "()Lcom/evernote/android/job/patched/internal/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder StartNow ()
			{
				// No arguments. Any start time it implies is set inside Java.
				const string __id = "startNow.()Lcom/evernote/android/job/patched/internal/JobRequest$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
		}

		/// <summary>
		/// Registered under the same Java name as IJobScheduledCallback and marked obsolete in
		/// favour of that interface. It carries only the constant.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback' type. This class will be removed in a future release.")]
		public abstract class JobScheduledCallback : global::Java.Lang.Object {

			/// <summary>
			/// Internal, so code outside this assembly cannot subclass or create it.
			/// </summary>
			internal JobScheduledCallback ()
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest.JobScheduledCallback']/field[@name='JOB_ID_ERROR']"
			[global::System.Obsolete ("Use 'Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback.JobIdError'. This class will be removed in a future release.")]
			[global::Android.Runtime.Register ("JOB_ID_ERROR")]
			public const int JobIdError = (int) -1;
		}

		[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback", DoNotGenerateAcw=true)]
		internal class IJobScheduledCallbackInvoker : global::Java.Lang.Object, IJobScheduledCallback {

			/// <summary>
			/// Keyed by the Java interface name but typed to the invoker, which implements the
			/// interface for Java objects.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback", typeof (IJobScheduledCallbackInvoker));

			/// <summary>
			/// Handle of the Java interface itself. Validate uses it for its type check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member table for the interface's Java class.
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the other wrappers, this returns the instance field class_ref, the
				// runtime class of the wrapped object, not the interface's class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is created in the
			/// constructor and released in Dispose. As an instance field it hides the outer static
			/// class_ref within this type.
			/// </summary>
			IntPtr class_ref;

			public static new global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Resolves a handle to an existing peer or wraps it through this invoker. The new
				// modifier hides the base GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle. A Java object that does not
				// implement the interface is rejected here with an InvalidCastException naming its
				// actual class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evernote.android.job.patched.internal.JobRequest.JobScheduledCallback"));
				}
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference exactly once. Zeroing it afterwards makes a
				// second Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base dispose runs last so the Java object's own handle outlives the class
				// reference cleanup.
				base.Dispose (disposing);
			}

			public IJobScheduledCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid across JNI frames and threads, then the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-.NET entry point. It stays null until the handler
			/// method below is first requested.
			/// </summary>
			static Delegate? cb_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_;
#pragma warning disable 0169
			/// <summary>
			/// Reached through the name written in the interface method's Register attribute, not
			/// by a direct call. It builds the delegate once and reuses it afterwards.
			/// </summary>
			static Delegate GetOnJobScheduled_ILjava_lang_String_Ljava_lang_Exception_Handler ()
			{
				if (cb_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ == null)
					cb_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_OnJobScheduled_ILjava_lang_String_Ljava_lang_Exception_);
				return cb_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Entry point used when Java calls onJobScheduled on a .NET implementation. The
			/// arguments are raw JNI handles owned by the Java caller's frame.
			/// </summary>
			static void n_OnJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				// DoNotTransfer because the references belong to the caller. Taking ownership
				// would release handles that Java still owns.
				var __this = global::Java.Lang.Object. GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p2, JniHandleOwnership.DoNotTransfer);
				// The null-forgiving marks only silence nullability warnings. A Java null string
				// or exception is still passed on as null.
				__this.OnJobScheduled (p0, p1!, p2!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per instance and looked up against class_ref, the concrete class,
			/// on first use.
			/// </summary>
			IntPtr id_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_;
			public unsafe void OnJobScheduled (int p0, string? p1, global::Java.Lang.Exception? p2)
			{
				if (id_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onJobScheduled", "(ILjava/lang/String;Ljava/lang/Exception;)V");
				// The string is converted to a local reference and deleted after the call. The
				// exception's handle is borrowed, so it is not deleted.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A null exception becomes IntPtr.Zero, which Java receives as null.
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
				// Calls the Java implementation directly through JNIEnv with the legacy JValue
				// argument format, unlike the JniArgumentValue calls elsewhere.
				JNIEnv.CallVoidMethod (Handle, id_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

		/// <summary>
		/// Wraps the nested Java enum of network requirements, with the same member layout as
		/// BackoffPolicy.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobRequest$NetworkType", DoNotGenerateAcw=true)]
		public sealed class NetworkType : global::Java.Lang.Enum {

			/// <summary>
			/// Hides the outer class_ref with the NetworkType class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member table for this enum, separate from BackoffPolicy's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same handle as class_ref, reported to the peer infrastructure.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by GetObject whenever Java returns a NetworkType without an existing peer.
			/// </summary>
			internal NetworkType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by the '$'-separated binary name of the nested enum.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobRequest$NetworkType", typeof (NetworkType));

			/// <summary>
			/// Each constant getter reads the Java static field on every access and wraps the
			/// result.
			/// </summary>
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType Any {
				[global::Android.Runtime.Register ("ANY")]
				get {
					const string __id = "ANY.Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same static field read as Any, for the CONNECTED constant.
			/// </summary>
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType Connected {
				[global::Android.Runtime.Register ("CONNECTED")]
				get {
					const string __id = "CONNECTED.Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same static field read as Any, for the METERED constant.
			/// </summary>
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType Metered {
				[global::Android.Runtime.Register ("METERED")]
				get {
					const string __id = "METERED.Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The C# name drops the underscore of the Java field NOT_ROAMING. The id below still
			/// uses the Java spelling.
			/// </summary>
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType NotRoaming {
				[global::Android.Runtime.Register ("NOT_ROAMING")]
				get {
					const string __id = "NOT_ROAMING.Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Last of the five constants exposed here. Values() returns whatever set Java defines.
			/// </summary>
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType Unmetered {
				[global::Android.Runtime.Register ("UNMETERED")]
				get {
					const string __id = "UNMETERED.Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest.NetworkType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;", "")]
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType? ValueOf (string? name)
			{
				// Static method id, invoked without an instance.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
				// A null name becomes a Java null, which Java's Enum.valueOf rejects with a
				// NullPointerException. An unknown name makes it throw IllegalArgumentException.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Always releases the name's local reference, even when valueOf throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobRequest.NetworkType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;", "")]
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType[] Values ()
			{
				const string __id = "values.()[Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
				// values() returns a new Java array on each call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray wraps every element as NetworkType and consumes the array's local
				// reference.
				return (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType));
			}
			
		}
		
		/// <summary>
		/// The third Register argument names the invoker type that wraps Java objects of this
		/// interface that lack a managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback", "", "Com.Evernote.Android.Job.Patched.Internal.JobRequest/IJobScheduledCallbackInvoker")]
		public interface IJobScheduledCallback : IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// Interface constant with the same value, -1, as the obsolete class's JobIdError.
			/// </summary>
			[global::Android.Runtime.Register ("JOB_ID_ERROR")]
			public const int JobIdError = (int) -1;
		
			/// <summary>
			/// The connector string names the handler method and the invoker type that hosts it.
			/// The runtime uses it to route Java calls to n_OnJobScheduled for .NET
			/// implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onJobScheduled", "(ILjava/lang/String;Ljava/lang/Exception;)V", "GetOnJobScheduled_ILjava_lang_String_Ljava_lang_Exception_Handler:Com.Evernote.Android.Job.Patched.Internal.JobRequest/IJobScheduledCallbackInvoker, AppAndroidYandexMapLite")]
			void OnJobScheduled (int p0, string? p1, global::Java.Lang.Exception? p2);
		}
	}
}
#pragma warning restore 1591
