/*
 * Binds a Java enum for managed code. Five static properties read its constants. GetDefault,
 * ValueOf and Values call its static methods, and IsSupported and InvalidateCachedProxy call
 * instance methods on one constant. Every call goes through the single JniPeerMembers cache, keyed
 * by "name.descriptor" strings that must match the Java class exactly. Returned references become
 * managed wrappers through GetObject or GetArray, which take ownership of the local reference.
 * JobConfig's ForceApi, IsApiEnabled and SetApiEnabled take these constants as arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobApi']"
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobApi", DoNotGenerateAcw=true)]
	public sealed class JobApi : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the Java class and caches the field and method IDs looked up by the
		/// "name.descriptor" strings used below. Every member of this type resolves through it, so
		/// a mistyped string only fails when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobApi", typeof (JobApi));

		[global::Android.Runtime.Register ("V_14")]
		public static global::Com.Evernote.Android.Job.Patched.Internal.JobApi V14 {
			get {
				// Each read fetches the static field again over JNI. GetObject then takes
				// ownership of the local reference (TransferLocalRef) and returns a wrapper. The
				// property keeps no copy, and the four properties below work the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobApi> (_members.StaticFields.GetObjectValue ("V_14.Lcom/evernote/android/job/patched/internal/JobApi;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("V_19")]
		public static global::Com.Evernote.Android.Job.Patched.Internal.JobApi V19 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobApi> (_members.StaticFields.GetObjectValue ("V_19.Lcom/evernote/android/job/patched/internal/JobApi;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("V_21")]
		public static global::Com.Evernote.Android.Job.Patched.Internal.JobApi V21 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobApi> (_members.StaticFields.GetObjectValue ("V_21.Lcom/evernote/android/job/patched/internal/JobApi;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("V_24")]
		public static global::Com.Evernote.Android.Job.Patched.Internal.JobApi V24 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobApi> (_members.StaticFields.GetObjectValue ("V_24.Lcom/evernote/android/job/patched/internal/JobApi;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("V_26")]
		public static global::Com.Evernote.Android.Job.Patched.Internal.JobApi V26 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobApi> (_members.StaticFields.GetObjectValue ("V_26.Lcom/evernote/android/job/patched/internal/JobApi;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			// Raw JNI handle of the Java class, for other binding code in the assembly that needs
			// the class object itself.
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
		/// Wraps a Java reference that already exists. GetObject and GetArray use it when they turn
		/// a returned handle into a JobApi, and transfer says whether the wrapper takes over that
		/// reference.
		/// </summary>
		internal JobApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("getDefault", "(Landroid/content/Context;)Lcom/evernote/android/job/patched/internal/JobApi;", "")]
		public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobApi GetDefault (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a null reference (IntPtr.Zero). The argument
				// array is stack memory that lives only for this call.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefault.(Landroid/content/Context;)Lcom/evernote/android/job/patched/internal/JobApi;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until Java returns, because only its raw
				// handle was passed and a collected wrapper could release that handle mid-call.
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("invalidateCachedProxy", "()V", "")]
		public unsafe void InvalidateCachedProxy ()
		{
			const string __id = "invalidateCachedProxy.()V";
			// Dispatched virtually on this Java object, so the method of the constant's actual
			// Java runtime class runs. No arguments are passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("isSupported", "(Landroid/content/Context;)Z", "")]
		public unsafe bool IsSupported (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSupported.(Landroid/content/Context;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/JobApi;", "")]
		public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobApi? ValueOf (string name)
		{
			// Creates a Java string local reference for name. The finally block deletes it whether
			// valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/JobApi;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evernote/android/job/patched/internal/JobApi;", "")]
		public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobApi[] Values ()
		{
			const string __id = "values.()[Lcom/evernote/android/job/patched/internal/JobApi;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed JobApi[] of wrappers and takes
				// ownership of the array's local reference.
				return (global::Com.Evernote.Android.Job.Patched.Internal.JobApi[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.Patched.Internal.JobApi));
			} finally {
			}
		}
	}
}
