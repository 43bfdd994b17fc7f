/*
 * Wraps a Java CompositeIcon so that .NET can call its validity check and its methods that add,
 * restyle and remove named icons. It also supplies the static delegates through which Java can
 * call the same operations on a managed implementation. Each outgoing call follows one pattern:
 * look up the method ID against the per-instance class reference on first use, turn strings into
 * temporary Java local references, pack arguments into a stack array, call, then delete the string
 * reference. Incoming n_ methods reverse this, borrowing the Java references to build managed
 * arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/CompositeIcon", DoNotGenerateAcw=true)]
	internal partial class ICompositeIconInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.ICompositeIcon {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ICompositeIcon GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICompositeIcon> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle; any object that is not a
		/// CompositeIcon throws InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.CompositeIcon"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so repeated Dispose calls do
		/// not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference must be global because every later GetMethodID in this wrapper uses
		/// it after the constructor's JNI frame has ended.
		/// </summary>
		public ICompositeIconInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so all instances share one delegate, created the first time the runtime asks for
		/// it.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Called from Java on a managed implementation: finds the peer for native__this and
		/// returns its IsValid as the JNI boolean.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.ICompositeIcon __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICompositeIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		/// <summary>
		/// Each read calls into Java again; only the method ID is cached, not the result.
		/// </summary>
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate? cb_removeAll;
#pragma warning disable 0169
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);
			return cb_removeAll;
		}

		/// <summary>
		/// Forwards Java's removeAll to the managed peer; there are no arguments to convert.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.ICompositeIcon __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICompositeIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll ();
		}
#pragma warning restore 0169

		IntPtr id_removeAll;
		/// <summary>
		/// Takes no arguments, so the call uses the CallVoidMethod overload without a JValue array.
		/// </summary>
		public unsafe void RemoveAll ()
		{
			if (id_removeAll == IntPtr.Zero)
				id_removeAll = JNIEnv.GetMethodID (class_ref, "removeAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeAll);
		}

		static Delegate? cb_removeIcon_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveIcon_Ljava_lang_String_Handler ()
		{
			if (cb_removeIcon_Ljava_lang_String_ == null)
				cb_removeIcon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveIcon_Ljava_lang_String_);
			return cb_removeIcon_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a .NET string; DoNotTransfer leaves its reference with the
		/// JNI frame that passed it.
		/// </summary>
		static void n_RemoveIcon_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.ICompositeIcon __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICompositeIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveIcon (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeIcon_Ljava_lang_String_;
		/// <summary>
		/// The name becomes a new Java local reference that lives only for this call and is deleted
		/// right after it.
		/// </summary>
		public unsafe void RemoveIcon (string? p0)
		{
			if (id_removeIcon_Ljava_lang_String_ == IntPtr.Zero)
				id_removeIcon_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeIcon", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// stackalloc keeps the argument block on the stack for this call only, with no heap
			// allocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_removeIcon_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Converts the name, image provider and style from their Java references; each can come
		/// through as null.
		/// </summary>
		static void n_SetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.ICompositeIcon __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICompositeIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Image.ImageProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetIcon (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Has its own method ID field, separate from the four-argument overload, because
		/// GetMethodID resolves by name and signature together.
		/// </summary>
		public unsafe void SetIcon (string? p0, global::Com.Yandex.Runtime.Image.ImageProvider? p1, global::Com.Yandex.Mapkit.Map.IconStyle? p2)
		{
			if (id_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The array order must follow the descriptor: name, image provider, then style.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_SetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_);
			return cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		}

		/// <summary>
		/// Like the three-argument handler, but it also wraps the callback reference as an
		/// ICallback before forwarding.
		/// </summary>
		static void n_SetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Yandex.Mapkit.Map.ICompositeIcon __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICompositeIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Image.ImageProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.ICallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetIcon (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		/// <summary>
		/// Same steps as the overload above, with a fourth JValue for the callback.
		/// </summary>
		public unsafe void SetIcon (string? p0, global::Com.Yandex.Runtime.Image.ImageProvider? p1, global::Com.Yandex.Mapkit.Map.IconStyle? p2, global::Com.Yandex.Mapkit.Map.ICallback? p3)
		{
			if (id_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The callback goes over as its existing Java handle; this method neither keeps nor
			// releases it.
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Turns the Java name and style into their managed forms and passes both to the peer's
		/// SetIconStyle.
		/// </summary>
		static void n_SetIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.ICompositeIcon __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICompositeIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetIconStyle (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Sends a name and an IconStyle to Java's setIconStyle, with the same string lifetime as
		/// RemoveIcon: created before the call, deleted after it.
		/// </summary>
		public unsafe void SetIconStyle (string? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1)
		{
			if (id_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "setIconStyle", "(Ljava/lang/String;Lcom/yandex/mapkit/map/IconStyle;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Shared by every instance; Validate reads the interface class from it through
		/// java_class_ref, while method lookups use the per-instance class_ref.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/CompositeIcon", typeof (ICompositeIconInvoker));
	}
}
