/*
 * Lets managed code hold com/yandex/mapkit/TileId objects. All members go through one shared
 * JniPeerMembers. The only constructor wraps a reference that already exists in Java, so instances
 * arrive from the library and are not built with new.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit {

	/// <summary>
	/// The address of a map tile, passed to tile and URL providers.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/TileId", DoNotGenerateAcw=true)]
	public class TileId : global::Java.Lang.Object {

		/// <summary>
		/// Static, so one lookup of the JNI class name serves every instance, and the method IDs it
		/// finds are cached here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/TileId", typeof (TileId));

		/// <summary>
		/// Raw JNI class handle, read from the cached peer type, for code in this assembly that
		/// passes a jclass directly.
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
		/// Runs when a TileId reference crosses from Java; transfer says whether the wrapper takes
		/// over that JNI reference or leaves it with the caller.
		/// </summary>
		protected TileId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
