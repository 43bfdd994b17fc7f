using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Location {

	/// <summary>
	/// Whether location updates are filtered before they reach the listener.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/location/FilteringMode", DoNotGenerateAcw=true)]
	public sealed partial class FilteringMode : global::Java.Lang.Enum {

		/// <summary>
		/// Binds to the Java enum of this name. The constants themselves live on the Java side.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/location/FilteringMode", typeof (FilteringMode));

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
			// Marks this Java class as the boundary the base object checks calls against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal, so only the runtime wraps the Java enum constants. Code
		/// outside this assembly cannot make new values.
		/// </summary>
		internal FilteringMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
