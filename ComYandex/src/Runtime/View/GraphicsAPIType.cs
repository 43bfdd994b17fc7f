/*
 * Wraps the Java enum com/yandex/runtime/view/GraphicsAPIType. Its values reach managed code
 * through the internal constructor as wrapped Java constants. The static JniPeerMembers and the
 * peer-property overrides bind the type to that Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.View {

	/// <summary>
	/// The graphics interface a map view draws with.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/view/GraphicsAPIType", DoNotGenerateAcw=true)]
	public sealed partial class GraphicsAPIType : global::Java.Lang.Enum {

		/// <summary>
		/// Its JNI name equals the Register attribute's, keeping lookups and type registration on
		/// one class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/view/GraphicsAPIType", typeof (GraphicsAPIType));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class reads these two overrides, so it works with this enum's Java class and
		/// managed type.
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
		/// transfer tells whether this wrapper owns the incoming JNI reference.
		/// </summary>
		internal GraphicsAPIType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
