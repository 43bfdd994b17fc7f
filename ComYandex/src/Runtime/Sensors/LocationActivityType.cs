/*
 * Wraps the Java enum com/yandex/runtime/sensors/LocationActivityType. Managed code receives its
 * values from Java, because the sealed class's constructor is internal and takes an existing
 * reference. All member lookups share one static JniPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Sensors {

	/// <summary>
	/// The kind of movement the location manager is tuned for.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/sensors/LocationActivityType", DoNotGenerateAcw=true)]
	public sealed partial class LocationActivityType : global::Java.Lang.Enum {

		/// <summary>
		/// One instance for the whole enum type, so each constant reuses the same cached class
		/// lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/sensors/LocationActivityType", typeof (LocationActivityType));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides give the base class this enum's Java class and managed type.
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
		/// transfer decides whether the wrapper takes ownership of the JNI reference to the
		/// constant.
		/// </summary>
		internal LocationActivityType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
