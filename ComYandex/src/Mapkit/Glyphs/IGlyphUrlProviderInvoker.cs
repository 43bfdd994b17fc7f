/*
 * Lets managed code call a Java object that implements the glyph URL provider interface, and lets
 * Java calls reach managed implementations of it. The constructor checks that the handle refers to
 * an instance of the interface, then keeps a global reference to the object's concrete class.
 * FormatUrl uses that reference to look up and cache its method ID, and Dispose releases it.
 * FormatUrl turns the string into a Java string, calls formatUrl, converts the result back and
 * frees the temporary reference; n_FormatUrl handles the opposite direction.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Glyphs {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/interface[@name='GlyphUrlProvider']"
	[Register ("com/yandex/mapkit/glyphs/GlyphUrlProvider", DoNotGenerateAcw=true)]
	internal partial class IGlyphUrlProviderInvoker : global::Java.Lang.Object, IGlyphUrlProvider {
		/// <summary>
		/// Global reference to the wrapped object's concrete class rather than the interface. It is
		/// set in the constructor and released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the interface itself, which Validate uses to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		protected override IntPtr ThresholdClass {
			// Per-instance concrete class instead of the interface class; zero once the wrapper
			// has been disposed.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/glyphs/GlyphUrlProvider", typeof (IGlyphUrlProviderInvoker));

		/// <summary>
		/// Returns the managed object already bound to this handle if there is one, otherwise a new
		/// wrapper.
		/// </summary>
		public static global::Com.Yandex.Mapkit.Glyphs.IGlyphUrlProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Glyphs.IGlyphUrlProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, before any wrapper state exists. A handle whose
		/// object does not implement the interface throws InvalidCastException naming both class
		/// names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.glyphs.GlyphUrlProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guards against a second release: class_ref is zeroed after the first one, so a
			// repeated Dispose skips DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base Dispose runs after class_ref is cleared, so the object's own handle is
			// released last.
			base.Dispose (disposing);
		}

		public IGlyphUrlProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame.
			var type = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so that FormatUrl can still use the class later,
			// outside this frame.
			class_ref = JNIEnv.NewGlobalRef (type);
			// The local reference is freed at once, since the global one now holds the class.
			JNIEnv.DeleteLocalRef (type);
		}

		/// <summary>
		/// Cached delegate for Java calls of formatUrl on a managed implementation, created once on
		/// first request.
		/// </summary>
		static Delegate? cb_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_;
#pragma warning disable 0169
		static Delegate GetFormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_Handler ()
		{
			if (cb_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_ == null)
				cb_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_);
			return cb_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_;
		}

		/// <summary>
		/// Converts the Java string and range without taking their references, calls the managed
		/// FormatUrl, and returns the result as a new Java string local reference for the caller.
		/// </summary>
		static IntPtr n_FormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Glyphs.IGlyphUrlProvider __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Glyphs.IGlyphUrlProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange> (native_p1, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.FormatUrl (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first FormatUrl call, looked up on the concrete
		/// class held in class_ref.
		/// </summary>
		IntPtr id_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/interface[@name='GlyphUrlProvider']/method[@name='formatUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.mapkit.glyphs.GlyphIdRange']]"
		[Register ("formatUrl", "(Ljava/lang/String;Lcom/yandex/mapkit/glyphs/GlyphIdRange;)Ljava/lang/String;", "GetFormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_Handler")]
		public unsafe string FormatUrl (string? p0, global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange? p1)
		{
			// The ID is looked up once per wrapper; later calls reuse it.
			if (id_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_ == IntPtr.Zero)
				id_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_ = JNIEnv.GetMethodID (class_ref, "formatUrl", "(Ljava/lang/String;Lcom/yandex/mapkit/glyphs/GlyphIdRange;)Ljava/lang/String;");

			// NewString creates a local reference for p0 (zero for null), which is deleted after
			// the call below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// p1 is passed through its Java handle; a null range becomes a null reference.
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_, __args);
			// GetString takes over the returned local reference and frees it while converting it
			// to a managed string.
			var __rsval = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef)!;
			// The temporary string is released only after Java has finished reading it; it is
			// skipped when p0 was null and no reference was made.
			if (native_p0 != IntPtr.Zero)
				JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

	}

}
