/*
 * Exposes a Java enum class to .NET as a sealed subclass of Java.Lang.Enum, so a camera-update
 * reason that Java hands to managed code arrives as a managed object. Every member reads from the
 * one static _members table, which binds the JNI class name to this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// Why the camera moved: handed to each camera listener with the new position.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/CameraUpdateReason", DoNotGenerateAcw=true)]
	public sealed partial class CameraUpdateReason : global::Java.Lang.Enum {

		/// <summary>
		/// Static, so one class lookup serves every value; class_ref and ThresholdClass both return
		/// the handle it holds.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/CameraUpdateReason", typeof (CameraUpdateReason));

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
			// Returns the same class handle as class_ref; Java.Lang.Object uses it with
			// ThresholdType when dispatching calls on this peer.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so no new value can be created from C#; the runtime wraps a reference Java
		/// already holds, and transfer decides whether the wrapper takes ownership of that
		/// reference.
		/// </summary>
		internal CameraUpdateReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
