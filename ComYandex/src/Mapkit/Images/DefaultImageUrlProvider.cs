/*
 * Wraps a Java object that builds image URLs from an ImageDataDescriptor and accepts a base URL.
 * It follows the same binding pattern as the glyph provider. Public methods marshal their
 * arguments and call Java through the static _members table, while static n_ methods and their
 * cached delegates let Java call managed overrides. The descriptor passed to FormatUrl is sent as
 * an existing handle, so unlike SetUrlBase it creates no local reference that has to be freed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Mapkit.Glyphs;
using Com.Yandex.Mapkit.Images;

namespace Com.Yandex.Mapkit.Images {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='DefaultImageUrlProvider']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/images/DefaultImageUrlProvider", DoNotGenerateAcw=true)]
	public class DefaultImageUrlProvider : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Images.IImageUrlProvider {
		/// <summary>
		/// Class handle taken from _members; it stays valid as long as that static table holds it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the base object compare this wrapper with a managed subclass when deciding how to
		/// dispatch Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides who
		/// owns the reference.
		/// </summary>
		protected DefaultImageUrlProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single lookup table for this class's Java methods; the class name must match the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/images/DefaultImageUrlProvider", typeof (DefaultImageUrlProvider));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='DefaultImageUrlProvider']/constructor[@name='DefaultImageUrlProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultImageUrlProvider () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this instance, so the
			// constructor does not make a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocation, taking ownership, then construction: the handle is stored before the
			// Java constructor runs, and TransferLocalRef gives this instance the new reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and cached, so every Java callback into a managed override
		/// reuses the same delegate.
		/// </summary>
		static Delegate GetFormatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_Handler ()
		{
			if (cb_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_ == null)
				cb_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_);
			return cb_formatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_;
		}

		/// <summary>
		/// Called from Java into a managed FormatUrl override. The descriptor handle is borrowed
		/// and wrapped, and the returned string becomes a new Java reference.
		/// </summary>
		static IntPtr n_FormatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.DefaultImageUrlProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.ImageDataDescriptor> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.FormatUrl (p0));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("formatUrl", "(Lcom/yandex/mapkit/images/ImageDataDescriptor;)Ljava/lang/String;", "GetFormatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_Handler")]
		public virtual unsafe string FormatUrl (global::Com.Yandex.Mapkit.Images.ImageDataDescriptor p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null descriptor is passed to Java as a null reference; otherwise the wrapper's
				// existing handle is used with no copy.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formatUrl.(Lcom/yandex/mapkit/images/ImageDataDescriptor;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets the Java result reference be released after it has been
				// copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the descriptor wrapper reachable until the Java call returns, so its
				// handle stays valid throughout.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setUrlBase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrlBase_Ljava_lang_String_Handler ()
		{
			if (cb_setUrlBase_Ljava_lang_String_ == null)
				cb_setUrlBase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrlBase_Ljava_lang_String_);
			return cb_setUrlBase_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string and calls the virtual SetUrlBase, so a managed override
		/// receives the value.
		/// </summary>
		static void n_SetUrlBase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.DefaultImageUrlProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUrlBase (p0);
		}
#pragma warning restore 0169

		[Register ("setUrlBase", "(Ljava/lang/String;)V", "GetSetUrlBase_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUrlBase (string p0)
		{
			// Local Java string made only for this call; the finally block deletes it even if the
			// call fails.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Looked up by the "name.signature" key, which must match the Register attribute
				// on this method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUrlBase.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
