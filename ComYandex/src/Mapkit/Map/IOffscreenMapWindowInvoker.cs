/*
 * Wraps a Java object that implements OffscreenMapWindow so managed code can call its getMapWindow
 * and captureScreenshot methods through JNI. The n_ callbacks work the other way: Java calls them,
 * they find the managed peer and hand back a new local JNI handle. The constructor first checks
 * that the handle is an instance of the registered Java type, then keeps a global reference to the
 * object's runtime class. Method IDs are looked up against that class on first use and cached per
 * instance, and Dispose releases the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/OffscreenMapWindow", DoNotGenerateAcw=true)]
	internal class IOffscreenMapWindowInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IOffscreenMapWindow {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance; it
		/// serves method ID lookup and ThresholdClass and is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Yandex.Mapkit.Map.IOffscreenMapWindow? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IOffscreenMapWindow> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the registered OffscreenMapWindow class, so an instance of any
			// Java subclass passes; any other object raises InvalidCastException naming both type
			// names.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.OffscreenMapWindow"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after deletion means a repeated Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOffscreenMapWindowInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame,
			// so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getMapWindow;
#pragma warning disable 0169
		static Delegate GetGetMapWindowHandler ()
		{
			// The delegate is created on the first request and the same instance is returned
			// afterwards.
			if (cb_getMapWindow == null)
				cb_getMapWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapWindow);
			return cb_getMapWindow;
		}

		static IntPtr n_GetMapWindow (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the peer lookup must
			// not take over or release it.
			global::Com.Yandex.Mapkit.Map.IOffscreenMapWindow __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IOffscreenMapWindow> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapWindow);
		}
#pragma warning restore 0169

		IntPtr id_getMapWindow;
		public unsafe global::Com.Yandex.Mapkit.Map.IMapWindow MapWindow {
			get {
				// Resolved once per instance against class_ref, then reused on later calls.
				if (id_getMapWindow == IntPtr.Zero)
					id_getMapWindow = JNIEnv.GetMethodID (class_ref, "getMapWindow", "()Lcom/yandex/mapkit/map/MapWindow;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the returned
				// wrapper, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (JNIEnv.CallObjectMethod (Handle, id_getMapWindow), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_captureScreenshot;
#pragma warning disable 0169
		static Delegate GetCaptureScreenshotHandler ()
		{
			if (cb_captureScreenshot == null)
				cb_captureScreenshot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CaptureScreenshot);
			return cb_captureScreenshot;
		}

		static IntPtr n_CaptureScreenshot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IOffscreenMapWindow __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IOffscreenMapWindow> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CaptureScreenshot ());
		}
#pragma warning restore 0169

		IntPtr id_captureScreenshot;
		public unsafe global::Android.Graphics.Bitmap? CaptureScreenshot ()
		{
			if (id_captureScreenshot == IntPtr.Zero)
				id_captureScreenshot = JNIEnv.GetMethodID (class_ref, "captureScreenshot", "()Landroid/graphics/Bitmap;");
			// Unlike MapWindow, the result here is declared nullable and is returned without a
			// null-forgiving operator.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_captureScreenshot), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the Java class name to this type; java_class_ref and ThresholdType both read from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/OffscreenMapWindow", typeof (IOffscreenMapWindowInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => class_ref;

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
	}
}
