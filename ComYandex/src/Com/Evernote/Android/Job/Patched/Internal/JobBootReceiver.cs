/*
 * Binds a Java BroadcastReceiver class so managed code can create it and forward broadcasts to its
 * Java onReceive. The public constructor builds a new Java object and ties it to this wrapper,
 * while the IntPtr constructor wraps one Java has already made. OnReceive passes its context and
 * intent handles straight through. All JNI lookups share the one static JniPeerMembers field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobBootReceiver']"
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobBootReceiver", DoNotGenerateAcw=true)]
	public sealed class JobBootReceiver : global::Android.Content.BroadcastReceiver {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobBootReceiver", typeof (JobBootReceiver));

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
		/// Used when a Java reference already exists and only needs a managed wrapper.
		/// </summary>
		internal JobBootReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobBootReceiver']/constructor[@name='JobBootReceiver' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JobBootReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already tied to this wrapper, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// StartCreateInstance allocates the Java object for the runtime type, which is
				// always JobBootReceiver because the class is sealed. SetHandle must bind it
				// before FinishCreateInstance runs the ()V constructor on this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobBootReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public override unsafe void OnReceive (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// Dispatched virtually, so the Java onReceive of the object's runtime class
				// handles the broadcast. A null context or intent reaches Java as null.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns, since only their handles were
				// passed.
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

	}
}
