/*
 * Wraps the Java enum com/yandex/mapkit/user_location/UserLocationAnchorType; each value is a Java
 * enum constant reached through the shared JniPeerMembers. The class is sealed and its constructor
 * is internal, so code outside this assembly can neither subclass it nor create values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.User_location {

	/// <summary>
	/// Which anchor of the user location layer is in use.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationAnchorType", DoNotGenerateAcw=true)]
	public sealed partial class UserLocationAnchorType : global::Java.Lang.Enum {

		/// <summary>
		/// Built once for the class and reused by every value, so the JNI class lookup happens a
		/// single time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/user_location/UserLocationAnchorType", typeof (UserLocationAnchorType));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this enum's Java class and managed
		/// type instead of its own.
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
		/// Wraps an enum constant passed from Java; transfer decides whether this wrapper owns the
		/// JNI reference.
		/// </summary>
		internal UserLocationAnchorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
