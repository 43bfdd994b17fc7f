/*
 * Wraps a Java object of the Layer type so managed code can call it through JNI, and lets Java
 * callers reach a managed ILayer implementation through the static n_ methods. The constructor
 * checks the handle against the Layer class, then keeps a global reference to the object's own
 * runtime class. Each instance method looks up its method ID on that class on first use, caches it
 * in a per-instance field and calls through base.Handle. Dispose releases the class reference, and
 * the Get...Handler methods named in the Register attributes each build and cache one delegate for
 * their Java method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Layers {
	
	[global::Android.Runtime.Register ("com/yandex/mapkit/layers/Layer", DoNotGenerateAcw=true)]
	internal class ILayerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Layers.ILayer {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the Layer type
		/// itself; it backs ThresholdClass and every GetMethodID lookup in this class, and lives
		/// until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Class of the Layer type itself, taken from _members; Validate tests handles against it,
		/// while class_ref holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a Java handle to its managed ILayer peer through Java.Lang.Object.GetObject;
		/// transfer tells that call whether it takes over the caller's reference.
		/// </summary>
		public static new ILayer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILayer> (handle, transfer);
		}

		/// <summary>
		/// Called from the base initializer, so the check happens before the base constructor takes
		/// the handle; a handle whose object is not a Layer throws InvalidCastException naming the
		/// object's actual Java class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.layers.Layer"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a repeated Dispose skips the
		/// delete; the base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is promoted to a global one for the
		/// lifetime of this wrapper and then deleted, since local references do not outlive the
		/// current JNI frame.
		/// </summary>
		public ILayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method ID fields start at zero and are filled on first use; each is per instance because
		/// it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_isValid;
		[Register ("isValid", "()Z", "GetIsValidHandler")]
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (base.Handle, id_isValid);
			}
		}

		IntPtr id_activate_Z;
		[Register ("activate", "(Z)V", "GetActivate_ZHandler")]
		public unsafe void Activate (bool p0)
		{
			if (id_activate_Z == IntPtr.Zero)
				id_activate_Z = JNIEnv.GetMethodID (class_ref, "activate", "(Z)V");
			// Arguments go in a stack-allocated JValue array whose length matches the JNI
			// signature, here one boolean for (Z)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (base.Handle, id_activate_Z, __args);
		}

		IntPtr id_clear;
		[Register ("clear", "()V", "GetClearHandler")]
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (base.Handle, id_clear);
		}

		IntPtr id_invalidate_Ljava_lang_String_;
		[Register ("invalidate", "(Ljava/lang/String;)V", "GetInvalidate_Ljava_lang_String_Handler")]
		public unsafe void Invalidate (string? p0)
		{
			if (id_invalidate_Ljava_lang_String_ == IntPtr.Zero)
				id_invalidate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invalidate", "(Ljava/lang/String;)V");
			// NewString makes a local Java string reference; it is passed as the only argument and
			// deleted after the call so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (base.Handle, id_invalidate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_remove;
		[Register ("remove", "()V", "GetRemoveHandler")]
		public unsafe void Remove ()
		{
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			JNIEnv.CallVoidMethod (base.Handle, id_remove);
		}

		IntPtr id_resetStyles;
		[Register ("resetStyles", "()V", "GetResetStylesHandler")]
		public unsafe void ResetStyles ()
		{
			if (id_resetStyles == IntPtr.Zero)
				id_resetStyles = JNIEnv.GetMethodID (class_ref, "resetStyles", "()V");
			JNIEnv.CallVoidMethod (base.Handle, id_resetStyles);
		}

		IntPtr id_setLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_;
		[Register ("setLayerLoadedListener", "(Lcom/yandex/mapkit/layers/LayerLoadedListener;)V", "GetSetLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_Handler")]
		public unsafe void SetLayerLoadedListener (global::Com.Yandex.Mapkit.Layers.ILayerLoadedListener? p0)
		{
			if (id_setLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_ == IntPtr.Zero)
				id_setLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_ = JNIEnv.GetMethodID (class_ref, "setLayerLoadedListener", "(Lcom/yandex/mapkit/layers/LayerLoadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener goes in as its Java handle inside the JValue; no new local reference is
			// made here, so unlike the string arguments nothing is deleted after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (base.Handle, id_setLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_, __args);
		}

		IntPtr id_setStyle_ILjava_lang_String_;
		[Register ("setStyle", "(ILjava/lang/String;)Z", "GetSetStyle_ILjava_lang_String_Handler")]
		public unsafe bool SetStyle (int p0, string? p1)
		{
			if (id_setStyle_ILjava_lang_String_ == IntPtr.Zero)
				id_setStyle_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStyle", "(ILjava/lang/String;)Z");
			// Arguments follow the (ILjava/lang/String;)Z order: the int first, then the Java
			// string made here.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The boolean result is held in __rm so the string's local reference can be deleted
			// before it is returned.
			var __rm = JNIEnv.CallBooleanMethod (base.Handle, id_setStyle_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		/// <summary>
		/// Static cache for the delegate through which Java reaches n_IsValid; GetIsValidHandler,
		/// named in the Register attribute on IsValid, builds it once and returns the same delegate
		/// afterwards.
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
		/// Entry point for a Java call on a managed ILayer: the incoming this handle is borrowed
		/// from the caller (DoNotTransfer), mapped to its managed object, and the call forwarded;
		/// every n_ method below follows the same pattern.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Layers.ILayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		static Delegate? cb_activate_Z;
#pragma warning disable 0169
		static Delegate GetActivate_ZHandler ()
		{
			if (cb_activate_Z == null)
				cb_activate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Activate_Z);
			return cb_activate_Z;
		}

		static void n_Activate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Layers.ILayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Activate (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Layers.ILayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		static Delegate? cb_invalidate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvalidate_Ljava_lang_String_Handler ()
		{
			if (cb_invalidate_Ljava_lang_String_ == null)
				cb_invalidate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Invalidate_Ljava_lang_String_);
			return cb_invalidate_Ljava_lang_String_;
		}

		static void n_Invalidate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Layers.ILayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string argument is copied into a managed string without taking over its
			// reference, which stays owned by the Java caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Layers.ILayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}
#pragma warning restore 0169

		static Delegate? cb_resetStyles;
#pragma warning disable 0169
		static Delegate GetResetStylesHandler ()
		{
			if (cb_resetStyles == null)
				cb_resetStyles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetStyles);
			return cb_resetStyles;
		}

		static void n_ResetStyles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Layers.ILayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetStyles ();
		}
#pragma warning restore 0169

		static Delegate? cb_setLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_;
#pragma warning disable 0169
		static Delegate GetSetLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_Handler ()
		{
			if (cb_setLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_ == null)
				cb_setLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_);
			return cb_setLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_;
		}

		static void n_SetLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Layers.ILayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is likewise mapped to its managed ILayerLoadedListener peer
			// without taking ownership.
			global::Com.Yandex.Mapkit.Layers.ILayerLoadedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayerLoadedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLayerLoadedListener (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setStyle_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStyle_ILjava_lang_String_Handler ()
		{
			if (cb_setStyle_ILjava_lang_String_ == null)
				cb_setStyle_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetStyle_ILjava_lang_String_);
			return cb_setStyle_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and hands the managed SetStyle result back as the JNI boolean.
		/// </summary>
		static bool n_SetStyle_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Layers.ILayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SetStyle (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java type name to this invoker type; it supplies java_class_ref, ThresholdType
		/// and JniPeerMembers, and is set before java_class_ref can read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/layers/Layer", typeof (ILayerInvoker));
	}
}
