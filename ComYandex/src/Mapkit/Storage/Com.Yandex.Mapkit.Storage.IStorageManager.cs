/*
 * Lets managed code call a Java object that implements com/yandex/mapkit/storage/StorageManager
 * through JNI, and lets Java call into a managed implementation of the same interface. The
 * constructor checks the handle against the interface class. It then keeps a global reference to
 * the object's own runtime class in class_ref. Each managed member looks up its JNI method ID on
 * that class the first time it runs, caches it per instance, packs its arguments into a
 * stack-allocated JValue array and makes the call. The static n_ methods go the other way: they
 * turn the Java receiver and listener handles into managed objects without taking ownership and
 * forward the call. Apart from IsValid, the members return nothing; any results reach the caller
 * through the listener argument.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Storage {
	/// <summary>
	/// DoNotGenerateAcw=true stops an Android callable wrapper from being generated for this type;
	/// the attribute only binds it to the existing Java interface name.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/storage/StorageManager", DoNotGenerateAcw=true)]
	internal class IStorageManagerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Storage.IStorageManager {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance, not to the
		/// interface class. Every method ID below is resolved against it. This instance owns it and
		/// frees it in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Static and shared by all instances; it describes the interface type by its JNI name and
		/// supplies java_class_ref and JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/storage/StorageManager", typeof (IStorageManagerInvoker));

		/// <summary>
		/// Handle of the interface class itself. Validate uses it only for the instance-of check,
		/// whereas class_ref holds the object's concrete class.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the per-instance concrete class, so base-class lookups resolve against the same
		/// class as the cached method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Returns a managed wrapper for the handle; transfer states whether ownership of the JNI
		/// reference passes to the returned object.
		/// </summary>
		public static global::Com.Yandex.Mapkit.Storage.IStorageManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle whose object does not
		/// implement the interface is rejected before the base class takes the reference. The
		/// exception message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type " +
						$"'{"com.yandex.mapkit.storage.StorageManager"}'.");
			}
			return handle;
		}

		/// <summary>
		/// The zero check plus the reset afterwards mean a second Dispose call does not delete the
		/// same global reference twice. The reference is released before base disposal, while this
		/// wrapper's fields are still in place.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// GetObjectClass yields a local reference that is only valid in the current JNI frame. The
	/// constructor promotes it to a global one so class_ref outlives the frame, then deletes the
	/// local copy so it does not occupy a slot in the local reference table.
	/// </summary>
	public IStorageManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache of the marshalling delegate so that it is created once for all instances
		/// and stays reachable while native code may call it.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point for calls coming from Java. DoNotTransfer is used because the receiver
		/// reference belongs to the JNI call, not to the managed wrapper. The null-forgiving
		/// operator assumes Java never passes a null receiver.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Storage.IStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isValid. It is zero until the first read, so each wrapper performs
		/// the lookup once.
		/// </summary>
		IntPtr id_isValid;
		/// <summary>
		/// The signature "()Z" means no arguments and a boolean result, which CallBooleanMethod
		/// returns directly.
		/// </summary>
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValid);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of addStorageErrorListener, built on first
		/// request.
		/// </summary>
		static Delegate? cb_addStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_;
#pragma warning disable 0169
		static Delegate GetAddStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_Handler ()
		{
			if (cb_addStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ == null)
				cb_addStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_);
			return cb_addStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_;
		}

		/// <summary>
		/// native_p0 is the listener handle. If it is zero, GetObject yields null, and the managed
		/// implementation receives null.
		/// </summary>
		static void n_AddStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Storage.IStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Storage.IStorageErrorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddStorageErrorListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID whose lookup uses the signature that takes one StorageErrorListener
		/// object and returns void.
		/// </summary>
		IntPtr id_addStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_;
		/// <summary>
		/// Forwards the listener to the Java object. The managed method itself adds nothing beyond
		/// the call.
		/// </summary>
		public unsafe void AddStorageErrorListener (global::Com.Yandex.Mapkit.Storage.IStorageErrorListener? p0)
		{
			if (id_addStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ == IntPtr.Zero)
				id_addStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ = JNIEnv.GetMethodID (class_ref, "addStorageErrorListener", "(Lcom/yandex/mapkit/storage/StorageErrorListener;)V");
			// One stack slot per Java parameter. The array lives only for this call, which is
			// enough because CallVoidMethod reads it synchronously.
			JValue* __args = stackalloc JValue [1];
			// Wraps the listener's Java handle so JNI passes it as an object reference.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of clear.
		/// </summary>
		static Delegate? cb_clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_;
#pragma warning disable 0169
		static Delegate GetClear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_Handler ()
		{
			if (cb_clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_ == null)
				cb_clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_);
			return cb_clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_;
		}

		/// <summary>
		/// The listener type here is the nested IClearListener, matching the
		/// StorageManager$ClearListener type in the Java signature.
		/// </summary>
		static void n_Clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Storage.IStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Storage.IStorageManager.IClearListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager.IClearListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Clear (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The `$` in the signature marks ClearListener as a nested Java type. The name must match
		/// exactly, or GetMethodID cannot find the method.
		/// </summary>
		IntPtr id_clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_;
		/// <summary>
		/// Passes the listener to the Java clear method and returns as soon as the JNI call
		/// returns; anything reported afterwards arrives through the listener.
		/// </summary>
		public unsafe void Clear (global::Com.Yandex.Mapkit.Storage.IStorageManager.IClearListener? p0)
		{
			if (id_clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_ == IntPtr.Zero)
				id_clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_ = JNIEnv.GetMethodID (class_ref, "clear", "(Lcom/yandex/mapkit/storage/StorageManager$ClearListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of computeSize.
		/// </summary>
		static Delegate? cb_computeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
#pragma warning disable 0169
		static Delegate GetComputeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_Handler ()
		{
			if (cb_computeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ == null)
				cb_computeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ComputeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_);
			return cb_computeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
		}

		/// <summary>
		/// Resolves the receiver and the SizeListener without taking ownership of either reference,
		/// then forwards the call.
		/// </summary>
		static void n_ComputeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Storage.IStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ComputeSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for computeSize, which takes a StorageManager$SizeListener.
		/// </summary>
		IntPtr id_computeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
		/// <summary>
		/// Returns nothing itself. Any size value has to come back through the listener passed
		/// here.
		/// </summary>
		public unsafe void ComputeSize (global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener? p0)
		{
			if (id_computeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ == IntPtr.Zero)
				id_computeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ = JNIEnv.GetMethodID (class_ref, "computeSize", "(Lcom/yandex/mapkit/storage/StorageManager$SizeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_computeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of maxTileStorageSize.
		/// </summary>
		static Delegate? cb_maxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
#pragma warning disable 0169
		static Delegate GetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_Handler ()
		{
			if (cb_maxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ == null)
				cb_maxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_);
			return cb_maxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
		}

		/// <summary>
		/// Same forwarding pattern as computeSize, with the same SizeListener parameter type.
		/// </summary>
		static void n_MaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Storage.IStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MaxTileStorageSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for maxTileStorageSize.
		/// </summary>
		IntPtr id_maxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
		/// <summary>
		/// Passes the listener to the Java method; the managed call itself returns no value.
		/// </summary>
		public unsafe void MaxTileStorageSize (global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener? p0)
		{
			if (id_maxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ == IntPtr.Zero)
				id_maxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ = JNIEnv.GetMethodID (class_ref, "maxTileStorageSize", "(Lcom/yandex/mapkit/storage/StorageManager$SizeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_maxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of removeStorageErrorListener.
		/// </summary>
		static Delegate? cb_removeStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_;
#pragma warning disable 0169
		static Delegate GetRemoveStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_Handler ()
		{
			if (cb_removeStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ == null)
				cb_removeStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_);
			return cb_removeStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_;
		}

		/// <summary>
		/// The listener is looked up again from its handle, so removal on the managed side depends
		/// on GetObject resolving to the listener that was registered earlier.
		/// </summary>
		static void n_RemoveStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Storage.IStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Storage.IStorageErrorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStorageErrorListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for removeStorageErrorListener; its signature matches the one used for
		/// adding.
		/// </summary>
		IntPtr id_removeStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_;
		/// <summary>
		/// Passes the listener's Java handle, the same way AddStorageErrorListener does.
		/// </summary>
		public unsafe void RemoveStorageErrorListener (global::Com.Yandex.Mapkit.Storage.IStorageErrorListener? p0)
		{
			if (id_removeStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ == IntPtr.Zero)
				id_removeStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_ = JNIEnv.GetMethodID (class_ref, "removeStorageErrorListener", "(Lcom/yandex/mapkit/storage/StorageErrorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of resetMaxTileStorageSize.
		/// </summary>
		static Delegate? cb_resetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
#pragma warning disable 0169
		static Delegate GetResetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_Handler ()
		{
			if (cb_resetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ == null)
				cb_resetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_);
			return cb_resetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
		}

		/// <summary>
		/// Forwards with a SizeListener, like the other size-related handlers.
		/// </summary>
		static void n_ResetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Storage.IStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResetMaxTileStorageSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for resetMaxTileStorageSize.
		/// </summary>
		IntPtr id_resetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_;
		/// <summary>
		/// Takes only a listener; unlike SetMaxTileStorageSize it passes no size value.
		/// </summary>
		public unsafe void ResetMaxTileStorageSize (global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener? p0)
		{
			if (id_resetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ == IntPtr.Zero)
				id_resetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_ = JNIEnv.GetMethodID (class_ref, "resetMaxTileStorageSize", "(Lcom/yandex/mapkit/storage/StorageManager$SizeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_, __args);
		}

		/// <summary>
		/// The delegate type _JniMarshal_PPJL_V adds a Java long (J) before the object parameter,
		/// so it differs from the single-object delegate type the other handlers use.
		/// </summary>
		static Delegate? cb_setMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_;
#pragma warning disable 0169
		static Delegate GetSetMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_Handler ()
		{
			if (cb_setMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_ == null)
				cb_setMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_SetMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_);
			return cb_setMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_;
		}

		/// <summary>
		/// The long arrives as a plain value with no handle to resolve; only the listener in
		/// native_p1 needs GetObject.
		/// </summary>
		static void n_SetMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Storage.IStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTileStorageSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; the signature "(JLcom/...;)V" lists the long first and the listener
		/// second.
		/// </summary>
		IntPtr id_setMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_;
		public unsafe void SetMaxTileStorageSize (long p0, global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener? p1)
		{
			if (id_setMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_ == IntPtr.Zero)
				id_setMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_ = JNIEnv.GetMethodID (class_ref, "setMaxTileStorageSize", "(JLcom/yandex/mapkit/storage/StorageManager$SizeListener;)V");
			// Two slots whose order must match the signature. Swapping them would send the
			// listener handle where the long is expected.
			JValue* __args = stackalloc JValue [2];
			// The long goes into the first slot as a raw jlong; it is not range-checked here.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_, __args);
		}

	}
}
