using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Location {

	/// <summary>
	/// How closely the location simulator follows its route.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/location/SimulationAccuracy", DoNotGenerateAcw=true)]
	public sealed partial class SimulationAccuracy : global::Java.Lang.Enum {

		/// <summary>
		/// Ties this wrapper to the Java enum named here, in JNI form with slashes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/location/SimulationAccuracy", typeof (SimulationAccuracy));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every lookup for this enum goes through this one static table.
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
		/// Only the runtime wraps the Java constants, so this constructor stays internal and no new
		/// values appear.
		/// </summary>
		internal SimulationAccuracy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
