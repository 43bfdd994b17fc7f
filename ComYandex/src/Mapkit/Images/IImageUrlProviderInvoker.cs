/*
 * Wraps any Java object that implements the image URL provider interface, when no more specific
 * managed type is known. The constructor checks the handle against the interface, then keeps a
 * global reference to the object's actual class. FormatUrl uses that class to find the Java method
 * ID on first use and keep it per instance. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Mapkit.Glyphs;
using Com.Yandex.Mapkit.Images;

namespace Com.Yandex.Mapkit.Images {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.images']/interface[@name='ImageUrlProvider']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/images/ImageUrlProvider", DoNotGenerateAcw=true)]
	internal class IImageUrlProviderInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Images.IImageUrlProvider {

		/// <summary>
		/// Global reference to the wrapped object's own class, not the interface; it is set in the
		/// constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing managed wrapper for the handle, or creates one, typed as the
		/// interface.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Images.IImageUrlProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor stores the handle, so a wrapper is never built
			// around an object that does not implement the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.images.ImageUrlProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference must be freed by hand. Setting the field to zero afterwards
			// keeps a second Dispose from deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageUrlProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Binds the interface name; the Validate check reads java_class_ref from this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/yandex/mapkit/images/ImageUrlProvider", typeof (IImageUrlProviderInvoker));
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the object's real Java class rather than the interface.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_;
		static Delegate GetFormatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_Handler ()
		{
			if (cb_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_ == null)
				cb_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_);
			return cb_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_;
		}

		/// <summary>
		/// Java-to-managed path: borrowed handles are wrapped, the interface method is called, and
		/// the result is returned as a new Java string.
		/// </summary>
		static IntPtr n_FormatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.IImageUrlProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.ImageDataDescriptor> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.FormatUrl (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID cached per instance, because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_;
		public unsafe string FormatUrl (global::Com.Yandex.Mapkit.Images.ImageDataDescriptor p0)
		{
			// Looked up only on the first call; later calls reuse the stored ID.
			if (id_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_ == IntPtr.Zero)
				id_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_ = JNIEnv.GetMethodID (class_ref, "formatUrl", "(Lcom/yandex/mapkit/images/ImageDataDescriptor;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod dispatches virtually on the wrapped object. A null descriptor is
			// sent as a null reference, and the returned local reference is released after the
			// copy by GetString.
			var __rm = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_, __args);
			return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
