/*
 * Binds com/yandex/runtime/ui_view/ViewProvider to managed code. Instances wrap existing Java
 * objects through the protected constructor. The static JniPeerMembers and the overrides below
 * direct base-class lookups to this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Ui_view {

	/// <summary>
	/// Source of an Android view shown as a placemark icon.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/ui_view/ViewProvider", DoNotGenerateAcw=true)]
	public class ViewProvider : global::Java.Lang.Object {

		/// <summary>
		/// Static and read-only, so it is set once per type and shared by all wrappers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/ui_view/ViewProvider", typeof (ViewProvider));

		/// <summary>
		/// Handle of the Java class itself, for code in this assembly that passes a jclass to JNI.
		/// </summary>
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
		/// The incoming reference is adopted or copied according to transfer.
		/// </summary>
		protected ViewProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
