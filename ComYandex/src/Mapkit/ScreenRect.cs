/*
 * Wraps a Java ScreenRect built from two ScreenPoint wrappers. The constructor hands both corner
 * handles to the Java constructor. TopLeft and BottomRight return wrappers around the corner
 * objects read back from Java by a JNI call on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit {

	/// <summary>
	/// A rectangle on the map view in pixels, given by its top-left and bottom-right corners.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/ScreenRect", DoNotGenerateAcw=true)]
	public class ScreenRect : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/ScreenRect", typeof (ScreenRect));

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
		/// Wraps an existing Java reference; no Java constructor runs.
		/// </summary>
		protected ScreenRect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/yandex/mapkit/ScreenPoint;Lcom/yandex/mapkit/ScreenPoint;)V", "")]
		public unsafe ScreenRect (global::Com.Yandex.Mapkit.ScreenPoint topLeft, global::Com.Yandex.Mapkit.ScreenPoint bottomRight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/yandex/mapkit/ScreenPoint;Lcom/yandex/mapkit/ScreenPoint;)V";

			// When the handle is already set, the Java object exists and only the managed side is
			// being set up, so no second one is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each corner is passed as its Java handle, top-left first and then bottom-right
				// as the signature lists them, and a null corner as a zero handle.
				__args [0] = new JniArgumentValue ((topLeft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topLeft).Handle);
				__args [1] = new JniArgumentValue ((bottomRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomRight).Handle);
				// Creation uses the same signature string as this constructor's Register
				// attribute, resolved through the shared _members table.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both points stay reachable until the Java constructor returns, so their handles
				// remain valid during the call.
				global::System.GC.KeepAlive (topLeft);
				global::System.GC.KeepAlive (bottomRight);
			}
		}

		public unsafe global::Com.Yandex.Mapkit.ScreenPoint BottomRight {
			[Register ("getBottomRight", "()Lcom/yandex/mapkit/ScreenPoint;", "")]
			get {
				const string __id = "getBottomRight.()Lcom/yandex/mapkit/ScreenPoint;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read wraps the local reference returned by getBottomRight; TransferLocalRef
				// gives that reference to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Yandex.Mapkit.ScreenPoint TopLeft {
			[Register ("getTopLeft", "()Lcom/yandex/mapkit/ScreenPoint;", "")]
			get {
				const string __id = "getTopLeft.()Lcom/yandex/mapkit/ScreenPoint;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same path as BottomRight, through getTopLeft.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
