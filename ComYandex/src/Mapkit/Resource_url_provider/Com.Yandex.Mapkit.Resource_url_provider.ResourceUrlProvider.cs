/*
 * Gives managed code a typed view of any Java object that implements the URL provider interface,
 * whatever its concrete Java class. The constructor first checks the reference against the
 * interface. It then keeps a global reference to the object's own class, so FormatUrl can look up
 * the formatUrl method ID once and reuse it. Dispose releases that global reference before the
 * base class handles the object. The n_FormatUrl callback serves the opposite direction,
 * forwarding a Java call to the managed implementation the reference maps to.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Resource_url_provider {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.resource_url_provider']/interface[@name='ResourceUrlProvider']"
	[Register ("com/yandex/mapkit/resource_url_provider/ResourceUrlProvider", DoNotGenerateAcw=true)]
	internal class IResourceUrlProviderInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Resource_url_provider.IResourceUrlProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/resource_url_provider/ResourceUrlProvider", typeof (IResourceUrlProviderInvoker));

		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class rather than the
		/// interface, because method IDs are looked up on it; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, used only by Validate to check incoming references.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than a fixed class handle, so the
		/// threshold matches the object actually held.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Yandex.Mapkit.Resource_url_provider.IResourceUrlProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Resource_url_provider.IResourceUrlProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a reference whose object does not implement
		/// the interface throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.resource_url_provider.ResourceUrlProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a repeated Dispose skips the
		/// delete; the base call then deals with the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResourceUrlProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only for this JNI frame. Promoting it
			// to a global one keeps the class usable across later calls, after which the local
			// reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_formatUrl_Ljava_lang_String_;
		static Delegate GetFormatUrl_Ljava_lang_String_Handler ()
		{
			if (cb_formatUrl_Ljava_lang_String_ == null)
				cb_formatUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatUrl_Ljava_lang_String_);
			return cb_formatUrl_Ljava_lang_String_;
		}

		static IntPtr n_FormatUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Resource_url_provider.IResourceUrlProvider __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Resource_url_provider.IResourceUrlProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatUrl (p0!));
		}

		/// <summary>
		/// Cached per instance because the ID comes from this instance's class_ref, which can
		/// differ between implementing classes.
		/// </summary>
		IntPtr id_formatUrl_Ljava_lang_String_;
		public unsafe string FormatUrl (string? p0)
		{
			if (id_formatUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_formatUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "formatUrl", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Calls through the cached ID; GetString reads the returned local string and releases
			// it because of TransferLocalRef.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_formatUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
