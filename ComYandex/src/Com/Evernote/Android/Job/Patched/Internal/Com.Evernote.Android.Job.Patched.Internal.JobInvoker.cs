/*
 * Gives the abstract Job a concrete managed type that can wrap an existing Java Job handle. Its
 * OnRunJob calls the Java object's own onRunJob through a virtual JNI call and returns the
 * resulting enum constant as a Result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='Job']"
	[global::Android.Runtime.RegisterAttribute ("com/evernote/android/job/patched/internal/Job", DoNotGenerateAcw=true)]
	internal class JobInvoker : global::Com.Evernote.Android.Job.Patched.Internal.Job {

		/// <summary>
		/// Wraps an existing Java handle; transfer sets whether the wrapper owns it.
		/// </summary>
		public JobInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("onRunJob", "(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/Job$Result;", "GetOnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_Handler")]
		protected override unsafe global::Com.Evernote.Android.Job.Patched.Internal.Job.Result OnRunJob (global::Com.Evernote.Android.Job.Patched.Internal.Job.Params? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "onRunJob.(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/Job$Result;";
				// Abstract dispatch, so the Java object's own onRunJob runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0 reachable until the JNI call returns, so its handle stays valid for the
				// whole call.
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Table for the same Java class, registered under JobInvoker so that ThresholdType reports
		/// this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/Job", typeof (JobInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
