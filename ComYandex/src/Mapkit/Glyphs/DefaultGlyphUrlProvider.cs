/*
 * Wraps a Java object that builds glyph URLs, so managed code can create it, call its two methods,
 * and override them in a subclass. Each public method packs its arguments into JNI values and
 * calls the Java method by name and signature through the shared _members table. Each n_ method
 * does the reverse: it turns Java handles into managed objects and then calls the virtual managed
 * method. The Get...Handler methods build those n_ delegates on first use and keep them in static
 * fields, which the Register attributes point to. Strings created for a call are local references
 * and are deleted once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Mapkit.Images;

namespace Com.Yandex.Mapkit.Glyphs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/class[@name='DefaultGlyphUrlProvider']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/glyphs/DefaultGlyphUrlProvider", DoNotGenerateAcw=true)]
	public class DefaultGlyphUrlProvider : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Glyphs.IGlyphUrlProvider {
		/// <summary>
		/// JNI handle of the Java class, read from the static _members table rather than looked up
		/// by name on each use.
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
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this wrapper stands for, so a call made on a managed subclass can be told apart from one
		/// made on this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected DefaultGlyphUrlProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this type to its Java class name, and every call below looks up its method through
		/// this table, so the name must match the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/glyphs/DefaultGlyphUrlProvider", typeof (DefaultGlyphUrlProvider));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/class[@name='DefaultGlyphUrlProvider']/constructor[@name='DefaultGlyphUrlProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultGlyphUrlProvider () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, and making
			// another would leave two Java objects behind one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation has two steps. StartCreateInstance allocates the Java object for the
			// runtime type, which may be a subclass, and FinishCreateInstance runs the no-argument
			// Java constructor. SetHandle must come between them so that this instance owns the
			// new reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native entry point for formatUrl, which the Register attribute below names;
		/// the delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetFormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_Handler ()
		{
			if (cb_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_ == null)
				cb_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_);
			return cb_formatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_;
		}

		/// <summary>
		/// Runs when Java calls formatUrl on a managed subclass. Both arguments are borrowed
		/// references (DoNotTransfer), so they are not released here.
		/// </summary>
		static IntPtr n_FormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Glyphs.DefaultGlyphUrlProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Glyphs.GlyphIdRange> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new Java string reference.
			var __ret = JNIEnv.NewString (__this.FormatUrl (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("formatUrl", "(Ljava/lang/String;Lcom/yandex/mapkit/glyphs/GlyphIdRange;)Ljava/lang/String;", "GetFormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_Handler")]
		public virtual unsafe string FormatUrl (string p0, global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange p1)
		{
			// The Java copy of p0 is a local reference, and the finally block releases it even if
			// the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null range reaches Java as a null reference.
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formatUrl.(Ljava/lang/String;Lcom/yandex/mapkit/glyphs/GlyphIdRange;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets the returned Java string be released once it has been
				// copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until the call is over, so its handle cannot be released
				// while Java is still reading it.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setUrlPattern_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrlPattern_Ljava_lang_String_Handler ()
		{
			if (cb_setUrlPattern_Ljava_lang_String_ == null)
				cb_setUrlPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrlPattern_Ljava_lang_String_);
			return cb_setUrlPattern_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setUrlPattern: the borrowed Java string is copied to a managed string
		/// and handed to the virtual method, which a subclass may override.
		/// </summary>
		static void n_SetUrlPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Glyphs.DefaultGlyphUrlProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetUrlPattern (p0);
		}
#pragma warning restore 0169

		[Register ("setUrlPattern", "(Ljava/lang/String;)V", "GetSetUrlPattern_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUrlPattern (string p0)
		{
			// Same pattern as FormatUrl: a local Java string is made for the call and deleted in
			// finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeVirtualVoidMethod finds the method by the "name.signature" key, and that
				// key must match the Register attribute above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUrlPattern.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
