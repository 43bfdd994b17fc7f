/*
 * Wraps com/yandex/runtime/internal/DiskCorruptErrorBinding, a subclass of LocalErrorBinding, so
 * managed code can hold this error as its own type. It shares a static JniPeerMembers for member
 * lookup and overrides the peer properties so the base works against this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Internal {

	/// <summary>
	/// Binding of the error raised when the cache on disk is corrupt.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/internal/DiskCorruptErrorBinding", DoNotGenerateAcw=true)]
	public class DiskCorruptErrorBinding : global::Com.Yandex.Runtime.Internal.LocalErrorBinding {

		/// <summary>
		/// Separate from the base class's members, so calls made through this type resolve on the
		/// subclass's Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/internal/DiskCorruptErrorBinding", typeof (DiskCorruptErrorBinding));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this subclass, not LocalErrorBinding, to the
		/// Java.Lang.Object base.
		/// </summary>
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
		/// Passes the reference and ownership straight to LocalErrorBinding, which does the
		/// wrapping.
		/// </summary>
		protected DiskCorruptErrorBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
