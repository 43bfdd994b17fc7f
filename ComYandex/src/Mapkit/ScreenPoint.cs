/*
 * Wraps a Java ScreenPoint. The public constructor creates a new Java object from two floats, and
 * X and Y read its coordinates back with a JNI call each time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit {

	/// <summary>
	/// A point on the map view in pixels, as the map window converts to and from the world.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/ScreenPoint", DoNotGenerateAcw=true)]
	public class ScreenPoint : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/ScreenPoint", typeof (ScreenPoint));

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
		/// Wraps an existing Java reference instead of creating a new Java object.
		/// </summary>
		protected ScreenPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(FF)V", "")]
		public unsafe ScreenPoint (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(FF)V";

			// A nonzero handle here means the Java object already exists and only the managed peer
			// is being set up, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// StartCreateInstance makes the Java object with the (FF)V constructor, SetHandle
				// lets this peer take over its local reference, and FinishCreateInstance completes
				// construction; the handle is set between them so the finish step sees this peer
				// bound.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		public unsafe float X {
			[Register ("getX", "()F", "")]
			get {
				const string __id = "getX.()F";
				// Nothing is stored on the managed side; each read asks the Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float Y {
			[Register ("getY", "()F", "")]
			get {
				const string __id = "getY.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}
	}
}
