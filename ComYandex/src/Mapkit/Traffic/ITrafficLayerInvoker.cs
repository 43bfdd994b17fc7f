/*
 * Wraps a Java object that implements the TrafficLayer interface so managed code can call it
 * through JNI. It also exposes the managed side of the same interface to Java. Going out, the
 * constructor checks the handle's type and keeps a global reference to the object's runtime class.
 * Each member then looks up its Java method ID against that class on first use, caches it in an
 * instance field and calls through JNIEnv. Coming in, each static Get...Handler lazily wraps an n_
 * method in a delegate, and that n_ method finds the managed peer for the Java this pointer and
 * forwards to the interface member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Traffic
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/traffic/TrafficLayer", DoNotGenerateAcw=true)]
	internal class ITrafficLayerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Traffic.ITrafficLayer {
		/// <summary>
		/// Peer metadata for the Java TrafficLayer interface itself, shared by all instances. It
		/// supplies the interface class used for type checks and the managed type reported as
		/// ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/traffic/TrafficLayer", typeof (ITrafficLayerInvoker));

		/// <summary>
		/// This is the class reference of the interface, not of the concrete object. Validate tests
		/// incoming handles against it before any wrapper is built.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, which holds the concrete runtime class captured in
		/// the constructor, rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, owned by this instance.
		/// Every GetMethodID call below resolves against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the result is typed as the interface. It yields the managed
		/// peer for the handle, and the transfer mode decides who owns the JNI reference.
		/// </summary>
		public static new Com.Yandex.Mapkit.Traffic.ITrafficLayer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Traffic.ITrafficLayer> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object is not a
		/// TrafficLayer throws InvalidCastException before the wrapper takes ownership of it. The
		/// message names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.traffic.TrafficLayer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released here. Setting the field to zero afterwards
			// means a second Dispose skips the delete instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrafficLayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			// promoted to a global one so later calls from other frames can use it, and the local
			// copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate wrapping n_IsValid; it is built on the first request and reused for later ones.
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
		/// Entry point for calls coming from Java. DoNotTransfer means the managed peer is looked
		/// up without taking ownership of the caller's reference.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Traffic.ITrafficLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for isValid. Zero means it has not been looked up yet, so only the
		/// first read pays for the lookup.
		/// </summary>
		IntPtr id_isValid;
		public bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// The signature "()Z" selects the Java method that takes no arguments and returns
				// a boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate? cb_isTrafficVisible;
#pragma warning disable 0169
		static Delegate GetIsTrafficVisibleHandler ()
		{
			if (cb_isTrafficVisible == null)
				cb_isTrafficVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrafficVisible);
			return cb_isTrafficVisible;
		}

		static bool n_IsTrafficVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Traffic.ITrafficLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TrafficVisible;
		}
#pragma warning restore 0169

		static Delegate? cb_setTrafficVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetTrafficVisible_ZHandler ()
		{
			if (cb_setTrafficVisible_Z == null)
				cb_setTrafficVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTrafficVisible_Z);
			return cb_setTrafficVisible_Z;
		}

		/// <summary>
		/// Forwards the boolean received from Java to the managed setter, after resolving the peer
		/// without taking ownership.
		/// </summary>
		static void n_SetTrafficVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Traffic.ITrafficLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrafficVisible = p0;
		}
#pragma warning restore 0169

		IntPtr id_isTrafficVisible;
		IntPtr id_setTrafficVisible_Z;
		/// <summary>
		/// The getter and setter map to two separate Java methods, isTrafficVisible and
		/// setTrafficVisible, each with its own cached ID.
		/// </summary>
		public unsafe bool TrafficVisible {
			get {
				if (id_isTrafficVisible == IntPtr.Zero)
					id_isTrafficVisible = JNIEnv.GetMethodID (class_ref, "isTrafficVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isTrafficVisible);
			}
			set {
				if (id_setTrafficVisible_Z == IntPtr.Zero)
					id_setTrafficVisible_Z = JNIEnv.GetMethodID (class_ref, "setTrafficVisible", "(Z)V");
				// One-slot argument buffer on the stack, holding the new visibility flag; it only
				// has to live for the duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTrafficVisible_Z, __args);
			}
		}

		static Delegate? cb_addTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_;
#pragma warning disable 0169
		static Delegate GetAddTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_Handler ()
		{
			if (cb_addTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ == null)
				cb_addTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_);
			return cb_addTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_;
		}

		/// <summary>
		/// Java passes the listener as a raw handle. It is turned into its managed peer, again
		/// without taking ownership, before being forwarded to AddTrafficListener.
		/// </summary>
		static void n_AddTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Traffic.ITrafficLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Traffic.ITrafficListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTrafficListener (p0!);
		}
#pragma warning restore 0169

		IntPtr id_addTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_;
		/// <summary>
		/// The listener reaches Java through its JNI handle inside the JValue. The signature
		/// declares one TrafficListener argument and no return value.
		/// </summary>
		public unsafe void AddTrafficListener (global::Com.Yandex.Mapkit.Traffic.ITrafficListener? p0)
		{
			if (id_addTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ == IntPtr.Zero)
				id_addTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ = JNIEnv.GetMethodID (class_ref, "addTrafficListener", "(Lcom/yandex/mapkit/traffic/TrafficListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_, __args);
		}

		static Delegate? cb_removeTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_;
#pragma warning disable 0169
		static Delegate GetRemoveTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_Handler ()
		{
			if (cb_removeTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ == null)
				cb_removeTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_);
			return cb_removeTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_;
		}

		static void n_RemoveTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Traffic.ITrafficLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Traffic.ITrafficListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTrafficListener (p0!);
		}
#pragma warning restore 0169

		IntPtr id_removeTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_;
		/// <summary>
		/// Same shape as AddTrafficListener, but it calls removeTrafficListener and keeps its own
		/// cached method ID.
		/// </summary>
		public unsafe void RemoveTrafficListener (global::Com.Yandex.Mapkit.Traffic.ITrafficListener? p0)
		{
			if (id_removeTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ == IntPtr.Zero)
				id_removeTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_ = JNIEnv.GetMethodID (class_ref, "removeTrafficListener", "(Lcom/yandex/mapkit/traffic/TrafficListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_, __args);
		}

		static Delegate? cb_resetTrafficStyles;
#pragma warning disable 0169
		static Delegate GetResetTrafficStylesHandler ()
		{
			if (cb_resetTrafficStyles == null)
				cb_resetTrafficStyles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetTrafficStyles);
			return cb_resetTrafficStyles;
		}

		static void n_ResetTrafficStyles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Traffic.ITrafficLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetTrafficStyles ();
		}
#pragma warning restore 0169

		IntPtr id_resetTrafficStyles;
		/// <summary>
		/// Calls the Java method resetTrafficStyles, which takes no arguments, so no argument
		/// buffer is built.
		/// </summary>
		public void ResetTrafficStyles ()
		{
			if (id_resetTrafficStyles == IntPtr.Zero)
				id_resetTrafficStyles = JNIEnv.GetMethodID (class_ref, "resetTrafficStyles", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resetTrafficStyles);
		}

		static Delegate? cb_setTrafficStyle_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTrafficStyle_ILjava_lang_String_Handler ()
		{
			if (cb_setTrafficStyle_ILjava_lang_String_ == null)
				cb_setTrafficStyle_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetTrafficStyle_ILjava_lang_String_);
			return cb_setTrafficStyle_ILjava_lang_String_;
		}

		/// <summary>
		/// The int arrives as is. The Java string is copied into a managed string without taking
		/// ownership of the caller's reference, and the boolean result goes back to Java.
		/// </summary>
		static bool n_SetTrafficStyle_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Traffic.ITrafficLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SetTrafficStyle (p0, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both SetTrafficStyle overloads call the Java method setTrafficStyle. They differ only in
		/// JNI signature, so each needs its own cached method ID.
		/// </summary>
		IntPtr id_setTrafficStyle_ILjava_lang_String_;
		public unsafe bool SetTrafficStyle (int p0, string? p1)
		{
			if (id_setTrafficStyle_ILjava_lang_String_ == IntPtr.Zero)
				id_setTrafficStyle_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrafficStyle", "(ILjava/lang/String;)Z");
			// A new local Java string is made for the argument and deleted once the call returns,
			// so repeated calls do not pile up local references. For example, SetTrafficStyle(2,
			// s) puts the int 2 in slot 0 and the string handle in slot 1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setTrafficStyle_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_setTrafficStyle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTrafficStyle_Ljava_lang_String_Handler ()
		{
			if (cb_setTrafficStyle_Ljava_lang_String_ == null)
				cb_setTrafficStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetTrafficStyle_Ljava_lang_String_);
			return cb_setTrafficStyle_Ljava_lang_String_;
		}

		static bool n_SetTrafficStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Traffic.ITrafficLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetTrafficStyle (p0!);
		}
#pragma warning restore 0169

		IntPtr id_setTrafficStyle_Ljava_lang_String_;
		public unsafe bool SetTrafficStyle (string? p0)
		{
			if (id_setTrafficStyle_Ljava_lang_String_ == IntPtr.Zero)
				id_setTrafficStyle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrafficStyle", "(Ljava/lang/String;)Z");
			// Uses the same local-reference handling as the two-argument overload, with the string
			// as the only argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setTrafficStyle_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
