/*
 * Wraps com/yandex/runtime/view/internal/GLSurface and adds one call, RequestRender, which
 * forwards to the Java method requestRender through the shared JniPeerMembers. Instances are not
 * created here; they are only wrapped from references Java passes in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.View.Internal {

	/// <summary>
	/// The GL surface a platform view draws on; a render is requested through it.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/view/internal/GLSurface", DoNotGenerateAcw=true)]
	public class GLSurface : global::Java.Lang.Object {

		/// <summary>
		/// Besides the class lookup, it caches the method ID that RequestRender resolves on its
		/// first call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/view/internal/GLSurface", typeof (GLSurface));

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

		protected GLSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Register names the Java method and its ()V signature; the empty connector means no
		/// managed override handler is hooked up.
		/// </summary>
		[Register ("requestRender", "()V", "")]
		public unsafe void RequestRender ()
		{
			// The key is "name.signature"; it must match the Java method exactly or the lookup
			// fails at run time.
			const string __id = "requestRender.()V";
			// Virtual dispatch, so a Java subclass's requestRender runs; null means no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
