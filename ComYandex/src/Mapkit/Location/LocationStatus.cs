using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Location {

	/// <summary>
	/// Whether the location source currently has a fix, as location listeners are told.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/location/LocationStatus", DoNotGenerateAcw=true)]
	public sealed partial class LocationStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Binds to the Java enum of this name. A mismatch surfaces only on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/location/LocationStatus", typeof (LocationStatus));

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
			// The base object uses this class to tell this exact type from any managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so values are only wrapped from Java constants and never constructed in C#.
		/// </summary>
		internal LocationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
