using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// Where the camera looks: its target point, zoom, azimuth and tilt. Map.Move takes one and the
	/// camera listeners are handed the current one.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/CameraPosition", DoNotGenerateAcw=true)]
	public class CameraPosition : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/CameraPosition", typeof (CameraPosition));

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

		protected CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature is a Point and then three floats, returning void. It must match the
		/// Java constructor exactly.
		/// </summary>
		[Register (".ctor", "(Lcom/yandex/mapkit/geometry/Point;FFF)V", "")]
		public unsafe CameraPosition (global::Com.Yandex.Mapkit.Geometry.Point target, float zoom, float azimuth, float tilt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/yandex/mapkit/geometry/Point;FFF)V";

			// A handle is already present when this object wraps an existing Java instance, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, one per parameter, in the same order as the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null target is passed on to Java as a null reference.
				__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (zoom);
				__args [2] = new JniArgumentValue (azimuth);
				__args [3] = new JniArgumentValue (tilt);
				// Passing the runtime type lets a managed subclass get its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor
				// against this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps target from being collected while Java may still read its handle.
				global::System.GC.KeepAlive (target);
			}
		}

		public unsafe float Azimuth {
			[Register ("getAzimuth", "()F", "")]
			get {
				const string __id = "getAzimuth.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Com.Yandex.Mapkit.Geometry.Point Target {
			[Register ("getTarget", "()Lcom/yandex/mapkit/geometry/Point;", "")]
			get {
				const string __id = "getTarget.()Lcom/yandex/mapkit/geometry/Point;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The '!' only silences the null warning. A null Java result still comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe float Tilt {
			[Register ("getTilt", "()F", "")]
			get {
				const string __id = "getTilt.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float Zoom {
			[Register ("getZoom", "()F", "")]
			get {
				const string __id = "getZoom.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}
	}
}
