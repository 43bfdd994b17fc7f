/*
 * Managed wrapper for com/yandex/mapkit/traffic/TrafficLevel. The static JniPeerMembers ties the
 * type to that Java class, and the overrides below hand that class to the Java.Lang.Object base.
 * The protected constructor wraps a reference passed in from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Traffic {

	/// <summary>
	/// The traffic level the traffic layer reports to its listener.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/traffic/TrafficLevel", DoNotGenerateAcw=true)]
	public class TrafficLevel : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all TrafficLevel wrappers; it uses the same JNI name as the Register
		/// attribute, so both point to one Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/traffic/TrafficLevel", typeof (TrafficLevel));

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

		protected TrafficLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
