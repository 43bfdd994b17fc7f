/*
 * Lets managed code drive a Java offline cache manager object through JNI, and lets calls from
 * Java reach a managed implementation of the same interface. The constructor checks the handle
 * against the interface class, then keeps a global reference to the object's own class. Each
 * outgoing member lazily resolves its method ID on that class, packs any arguments into a stack
 * JValue array and makes the call. For the reverse path, each cb_ field caches a delegate built by
 * its Get...Handler method; the delegate's n_ target finds the managed peer without taking
 * ownership and forwards the call. Dispose frees the class reference before the base dispose runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache {

	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is generated for this type. It only wraps
	/// existing Java objects that implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager", DoNotGenerateAcw=true)]
	internal class IOfflineCacheManagerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager {
		/// <summary>
		/// Static handle of the interface class. It is used by Validate to test instances and does
		/// not depend on any wrapper.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				// Reads the class handle held by the static _members binding, so it exists before
				// any instance does. Validate needs exactly that, because it runs inside the
				// base-constructor argument list, before this object has a handle or a class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance reports the one static _members object, so lookups made by the base
			// class for any invoker share a single binding for the interface type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance concrete class, so calls go through the Java object's own
			// class rather than the interface binding.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type given to _members where it is created below, which is
			// IOfflineCacheManagerInvoker itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Set once in the constructor and reset to zero in Dispose. Every GetMethodID call in this
		/// class reads it, so method IDs are resolved against the wrapped object's runtime class
		/// and never against the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves or creates the managed peer for a Java handle. The transfer value decides
		/// whether that handle's reference is now owned by the peer.
		/// </summary>
		public static global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Goes through the runtime's peer lookup, so a handle that already has a managed peer
			// can come back as that existing peer rather than a new invoker. With a Transfer value
			// the passed reference becomes the runtime's to release, so the caller must not delete
			// it afterwards.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged so it can be used inline in the base-constructor call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf tests the object against the interface class from java_class_ref. For
			// example, a handle to a plain java.lang.String fails here, and the message names
			// java.lang.String next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.offline_cache.OfflineCacheManager"));
			// On success the handle is returned untouched, so the base constructor receives
			// exactly what the caller passed in.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor. It is zeroed afterwards so
		/// a second Dispose does not delete it twice. This happens before base.Dispose, which lets
		/// the handle go.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The release does not depend on the disposing flag, so the class reference is freed
			// on an explicit Dispose and on the finalizer path alike.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor. A handle whose object does not implement
		/// OfflineCacheManager throws InvalidCastException before this wrapper takes ownership of
		/// it.
		/// </summary>
		public IOfflineCacheManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method IDs are looked up on the object's concrete class rather than the interface.
			// The local class reference only lives as long as the current JNI frame, so it is
			// promoted to a global reference and the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// NewGlobalRef must run before DeleteLocalRef. Swapping the two lines would promote a
			// reference that has already been freed, leaving class_ref unusable for every later
			// method ID lookup.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field caches the marshalling delegate for one Java method, so it is built once
		/// per process. The n_ method next to it forwards a call coming from Java to the managed
		/// implementation.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// The cast picks a marshalling delegate type whose shape, environment and object pointers
		/// in and a boolean out, matches n_IsValid. The delegate is stored in a static field, so it
		/// stays reachable for as long as the process runs.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			// There is no lock here. Two threads making the first call together can each build a
			// delegate; the field keeps whichever assignment lands last, and both delegates wrap
			// the same method.
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Java keeps ownership of native__this, so the peer lookup must use DoNotTransfer. Taking
		/// ownership would delete a reference the caller still holds.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property and returns the bool to Java as its boolean result. When
			// the peer found is itself an invoker, this read goes straight back out to Java
			// through the IsValid getter below.
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Being an instance field, each invoker resolves its own ID. Two invokers that wrap
		/// objects of different runtime classes therefore never share a method ID, which matters
		/// because IDs come from class_ref.
		/// </summary>
		IntPtr id_isValid;
		public bool IsValid {
			get {
				// Each method ID is resolved lazily on first use and cached per instance, with
				// zero meaning "not yet looked up". A wrong name or signature string fails only at
				// that first call.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// The "()Z" signature means no arguments and a boolean result, so the call
				// overload without an argument array is used.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValid);
			}
		}

		/// <summary>
		/// The field name spells out the Java parameter type taken from the JNI signature, so a
		/// Java method of the same name with a different parameter type would get a field of its
		/// own.
		/// </summary>
		static Delegate cb_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
#pragma warning disable 0169
		/// <summary>
		/// The PPL_V delegate type fits the n_ method below: environment pointer, object pointer,
		/// one object handle and no result.
		/// </summary>
		static Delegate GetAddErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_Handler ()
		{
			if (cb_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ == null)
				cb_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_);
			return cb_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
		}

		static void n_AddErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed object that stands for the Java receiver. Like every n_ method in
			// this class, it borrows the receiver reference rather than taking it.
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null listener handle from Java arrives here as a null managed listener.
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed implementation receives the converted listener. If that implementation
			// is itself an invoker, this call goes back to Java through AddErrorListener below.
			__this.AddErrorListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
		/// <summary>
		/// Outgoing path: the listener's JNI handle is passed to addErrorListener on the wrapped
		/// Java object, with no other processing on the managed side.
		/// </summary>
		public unsafe void AddErrorListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener p0)
		{
			// The $ in the signature is the JVM spelling of a nested type. It matches the nested
			// IErrorListener interface on the managed side.
			if (id_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ == IntPtr.Zero)
				id_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "addErrorListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener;)V");
			// One JValue slot per Java parameter. The stack memory lasts until this method
			// returns, which covers the whole synchronous JNI call.
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent to Java as a null reference rather than throwing here. What
			// the Java side does with it is up to that side.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The wrapper stores no reference to p0 after the call; only the Java side can keep
			// the listener registered.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_, __args);
		}

		static Delegate cb_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as the error listener handler, bound to the layers-available listener
		/// callback and its own cached delegate.
		/// </summary>
		static Delegate GetAddNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_Handler ()
		{
			if (cb_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ == null)
				cb_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_);
			return cb_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
		}

		static void n_AddNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming handle becomes the nested INecessaryLayersAvailableListener peer. Java
			// keeps ownership of native_p0 because the conversion uses DoNotTransfer.
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddNecessaryLayersAvailableListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
		/// <summary>
		/// Mirrors AddErrorListener with the nested layers-available listener type, a different
		/// Java method name and a separate cached method ID.
		/// </summary>
		public unsafe void AddNecessaryLayersAvailableListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener p0)
		{
			if (id_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ == IntPtr.Zero)
				id_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ = JNIEnv.GetMethodID (class_ref, "addNecessaryLayersAvailableListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes a zero handle, which Java receives as a null argument.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_, __args);
		}

		static Delegate cb_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
#pragma warning disable 0169
		static Delegate GetAddRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_Handler ()
		{
			if (cb_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ == null)
				cb_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_);
			return cb_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
		}

		static void n_AddRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the error and layers listeners, this listener type sits directly in the
			// namespace, so its JNI descriptor has no $ part.
			global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRegionListUpdatesListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
		/// <summary>
		/// Registers a region list updates listener on the Java object. The descriptor names a
		/// top-level Java interface, matching the managed IRegionListUpdatesListener.
		/// </summary>
		public unsafe void AddRegionListUpdatesListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener p0)
		{
			if (id_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ == IntPtr.Zero)
				id_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ = JNIEnv.GetMethodID (class_ref, "addRegionListUpdatesListener", "(Lcom/yandex/mapkit/offline_cache/RegionListUpdatesListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_, __args);
		}

		static Delegate cb_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
#pragma warning disable 0169
		static Delegate GetAddRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_Handler ()
		{
			if (cb_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ == null)
				cb_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_);
			return cb_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
		}

		static void n_AddRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the borrowed handle to the IRegionListener peer before forwarding it, so
			// the managed implementation never sees a raw handle.
			global::Com.Yandex.Mapkit.Offline_cache.IRegionListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IRegionListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRegionListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
		/// <summary>
		/// Sends the region listener handle to addRegionListener. Nothing about the listener is
		/// recorded on the managed side.
		/// </summary>
		public unsafe void AddRegionListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListener p0)
		{
			if (id_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ == IntPtr.Zero)
				id_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ = JNIEnv.GetMethodID (class_ref, "addRegionListener", "(Lcom/yandex/mapkit/offline_cache/RegionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_, __args);
		}

		static Delegate cb_allowUseCellularNetwork_Z;
#pragma warning disable 0169
		/// <summary>
		/// The PPZ_V delegate type takes a boolean in place of an object handle, matching the
		/// "(Z)V" signature of allowUseCellularNetwork.
		/// </summary>
		static Delegate GetAllowUseCellularNetwork_ZHandler ()
		{
			if (cb_allowUseCellularNetwork_Z == null)
				cb_allowUseCellularNetwork_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_AllowUseCellularNetwork_Z);
			return cb_allowUseCellularNetwork_Z;
		}

		static void n_AllowUseCellularNetwork_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The jboolean from Java arrives as a managed bool and is passed through without any
			// conversion of its own.
			__this.AllowUseCellularNetwork (p0);
		}
#pragma warning restore 0169

		IntPtr id_allowUseCellularNetwork_Z;
		/// <summary>
		/// Forwards a flag to allowUseCellularNetwork; true and false both reach Java unchanged in
		/// one call.
		/// </summary>
		public unsafe void AllowUseCellularNetwork (bool p0)
		{
			if (id_allowUseCellularNetwork_Z == IntPtr.Zero)
				id_allowUseCellularNetwork_Z = JNIEnv.GetMethodID (class_ref, "allowUseCellularNetwork", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is passed as a JNI jboolean matching the "(Z)V" signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_allowUseCellularNetwork_Z, __args);
		}

		static Delegate cb_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_;
#pragma warning disable 0169
		static Delegate GetClear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_Handler ()
		{
			if (cb_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_ == null)
				cb_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_);
			return cb_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_;
		}

		static void n_Clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed Clear with the converted listener; a null handle from Java
			// gives a null listener here.
			__this.Clear (p0);
		}
#pragma warning restore 0169

		IntPtr id_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_;
		/// <summary>
		/// Passes a ClearListener handle to clear on the Java object. The method is void, so any
		/// outcome reaches the caller only through that listener.
		/// </summary>
		public unsafe void Clear (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener p0)
		{
			if (id_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_ == IntPtr.Zero)
				id_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_ = JNIEnv.GetMethodID (class_ref, "clear", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ClearListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_, __args);
		}

		static Delegate cb_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_;
#pragma warning disable 0169
		static Delegate GetComputeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_Handler ()
		{
			if (cb_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_ == null)
				cb_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ComputeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_);
			return cb_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_;
		}

		static void n_ComputeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted SizeListener to the managed ComputeCacheSize, which returns
			// nothing to Java.
			__this.ComputeCacheSize (p0);
		}
#pragma warning restore 0169

		IntPtr id_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_;
		/// <summary>
		/// Same one-listener call shape as Clear, aimed at computeCacheSize with a nested
		/// SizeListener. The size itself never comes back as a return value, since the method is
		/// void.
		/// </summary>
		public unsafe void ComputeCacheSize (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener p0)
		{
			if (id_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_ == IntPtr.Zero)
				id_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_ = JNIEnv.GetMethodID (class_ref, "computeCacheSize", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$SizeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_, __args);
		}

		static Delegate cb_drop_I;
#pragma warning disable 0169
		/// <summary>
		/// PPI_V names two pointers, one int and no result, matching drop's "(I)V" signature.
		/// </summary>
		static Delegate GetDrop_IHandler ()
		{
			if (cb_drop_I == null)
				cb_drop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Drop_I);
			return cb_drop_I;
		}

		static void n_Drop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from Java is handed to the managed Drop unchanged.
			__this.Drop (p0);
		}
#pragma warning restore 0169

		IntPtr id_drop_I;
		/// <summary>
		/// Forwards a single int to drop. For example, Drop(42) builds one JValue holding the jint
		/// 42 and makes one CallVoidMethod with it.
		/// </summary>
		public unsafe void Drop (int p0)
		{
			if (id_drop_I == IntPtr.Zero)
				id_drop_I = JNIEnv.GetMethodID (class_ref, "drop", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int goes straight through as a jint with no range check on the managed side.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_drop_I, __args);
		}

		static Delegate cb_dropRegionsWithoutNecessaryLayers;
#pragma warning disable 0169
		/// <summary>
		/// PP_V carries only the environment and object pointers, because
		/// dropRegionsWithoutNecessaryLayers takes no parameters and returns nothing.
		/// </summary>
		static Delegate GetDropRegionsWithoutNecessaryLayersHandler ()
		{
			if (cb_dropRegionsWithoutNecessaryLayers == null)
				cb_dropRegionsWithoutNecessaryLayers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropRegionsWithoutNecessaryLayers);
			return cb_dropRegionsWithoutNecessaryLayers;
		}

		static void n_DropRegionsWithoutNecessaryLayers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the parameterless call to the managed implementation.
			__this.DropRegionsWithoutNecessaryLayers ();
		}
#pragma warning restore 0169

		IntPtr id_dropRegionsWithoutNecessaryLayers;
		public unsafe void DropRegionsWithoutNecessaryLayers ()
		{
			if (id_dropRegionsWithoutNecessaryLayers == IntPtr.Zero)
				id_dropRegionsWithoutNecessaryLayers = JNIEnv.GetMethodID (class_ref, "dropRegionsWithoutNecessaryLayers", "()V");
			// Takes no arguments, so no argument array is built.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dropRegionsWithoutNecessaryLayers);
		}

		static Delegate cb_enableAutoUpdate_Z;
#pragma warning disable 0169
		static Delegate GetEnableAutoUpdate_ZHandler ()
		{
			if (cb_enableAutoUpdate_Z == null)
				cb_enableAutoUpdate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableAutoUpdate_Z);
			return cb_enableAutoUpdate_Z;
		}

		static void n_EnableAutoUpdate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableAutoUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_enableAutoUpdate_Z;
		/// <summary>
		/// Same bool-forwarding shape as AllowUseCellularNetwork, bound to enableAutoUpdate with
		/// its own cached method ID.
		/// </summary>
		public unsafe void EnableAutoUpdate (bool p0)
		{
			if (id_enableAutoUpdate_Z == IntPtr.Zero)
				id_enableAutoUpdate_Z = JNIEnv.GetMethodID (class_ref, "enableAutoUpdate", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enableAutoUpdate_Z, __args);
		}

		static Delegate cb_getCities_I;
#pragma warning disable 0169
		static Delegate GetGetCities_IHandler ()
		{
			// PPI_L means one int in and an object handle out, matching getCities returning a
			// list.
			if (cb_getCities_I == null)
				cb_getCities_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCities_I);
			return cb_getCities_I;
		}

		static IntPtr n_GetCities_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is copied into a new local reference that the Java caller receives as the
			// return value.
			return JavaList<string>.ToLocalJniHandle (__this.GetCities (p0));
		}
#pragma warning restore 0169

		IntPtr id_getCities_I;
		/// <summary>
		/// Returns a managed IList&lt;string&gt; read through the Java list that getCities hands
		/// back. For example, GetCities(5) sends the jint 5 and wraps whatever list Java returns.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string> GetCities (int p0)
		{
			// Generics are erased in JNI descriptors, so the signature says only java/util/List
			// while the managed side reads the elements as strings.
			if (id_getCities_I == IntPtr.Zero)
				id_getCities_I = JNIEnv.GetMethodID (class_ref, "getCities", "(I)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by Java to the wrapper, which
			// then releases it. Reusing the raw handle after this line is not valid.
			return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCities_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDownloadedReleaseTime_I;
#pragma warning disable 0169
		static Delegate GetGetDownloadedReleaseTime_IHandler ()
		{
			if (cb_getDownloadedReleaseTime_I == null)
				cb_getDownloadedReleaseTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDownloadedReleaseTime_I);
			return cb_getDownloadedReleaseTime_I;
		}

		/// <summary>
		/// The managed GetDownloadedReleaseTime result is a Java.Lang.Long peer, so its handle can
		/// be handed back directly.
		/// </summary>
		static IntPtr n_GetDownloadedReleaseTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for Java to own. A null Long goes back as a null
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.GetDownloadedReleaseTime (p0));
		}
#pragma warning restore 0169

		IntPtr id_getDownloadedReleaseTime_I;
		/// <summary>
		/// The Java method returns a java.lang.Long object, which is why the managed result type is
		/// Java.Lang.Long and not a primitive long.
		/// </summary>
		public unsafe global::Java.Lang.Long GetDownloadedReleaseTime (int p0)
		{
			if (id_getDownloadedReleaseTime_I == IntPtr.Zero)
				id_getDownloadedReleaseTime_I = JNIEnv.GetMethodID (class_ref, "getDownloadedReleaseTime", "(I)Ljava/lang/Long;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is a boxed Long, so a null returned by Java comes back as null rather
			// than zero. Callers must check it before unboxing.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDownloadedReleaseTime_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getProgress_I;
#pragma warning disable 0169
		static Delegate GetGetProgress_IHandler ()
		{
			// PPI_F means one int in and a float out, matching getProgress.
			if (cb_getProgress_I == null)
				cb_getProgress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_F) n_GetProgress_I);
			return cb_getProgress_I;
		}

		static float n_GetProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float from the managed GetProgress goes back to Java as a jfloat, unchanged.
			return __this.GetProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_getProgress_I;
		/// <summary>
		/// The "(I)F" descriptor means one int parameter and a float result, so CallFloatMethod is
		/// the matching call.
		/// </summary>
		public unsafe float GetProgress (int p0)
		{
			if (id_getProgress_I == IntPtr.Zero)
				id_getProgress_I = JNIEnv.GetMethodID (class_ref, "getProgress", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The float is returned as Java gives it; this wrapper applies no range check or
			// scaling.
			return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getProgress_I, __args);
		}

		static Delegate cb_getState_I;
#pragma warning disable 0169
		static Delegate GetGetState_IHandler ()
		{
			// getState returns an object, so it uses the same PPI_L delegate shape as getCities.
			if (cb_getState_I == null)
				cb_getState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetState_I);
			return cb_getState_I;
		}

		static IntPtr n_GetState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed RegionState is turned into a new local handle that the Java caller
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetState (p0));
		}
#pragma warning restore 0169

		IntPtr id_getState_I;
		/// <summary>
		/// Returns the RegionState peer for the given int. The descriptor names a class in the
		/// offline_cache package, so the result is a class peer, not a listener interface.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Offline_cache.RegionState GetState (int p0)
		{
			if (id_getState_I == IntPtr.Zero)
				id_getState_I = JNIEnv.GetMethodID (class_ref, "getState", "(I)Lcom/yandex/mapkit/offline_cache/RegionState;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The state object is wrapped with TransferLocalRef, so the managed peer owns the
			// returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getState_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isLegacyPath_I;
#pragma warning disable 0169
		static Delegate GetIsLegacyPath_IHandler ()
		{
			// PPI_Z means one int in and a boolean out, the same shape as mayBeOutOfAvailableSpace
			// below.
			if (cb_isLegacyPath_I == null)
				cb_isLegacyPath_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsLegacyPath_I);
			return cb_isLegacyPath_I;
		}

		static bool n_IsLegacyPath_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the int straight to the managed IsLegacyPath and returns its bool to Java.
			return __this.IsLegacyPath (p0);
		}
#pragma warning restore 0169

		IntPtr id_isLegacyPath_I;
		/// <summary>
		/// Sends one int and reads a boolean result, per the "(I)Z" descriptor.
		/// </summary>
		public unsafe bool IsLegacyPath (int p0)
		{
			if (id_isLegacyPath_I == IntPtr.Zero)
				id_isLegacyPath_I = JNIEnv.GetMethodID (class_ref, "isLegacyPath", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isLegacyPath_I, __args);
		}

		static Delegate cb_mayBeOutOfAvailableSpace_I;
#pragma warning disable 0169
		static Delegate GetMayBeOutOfAvailableSpace_IHandler ()
		{
			if (cb_mayBeOutOfAvailableSpace_I == null)
				cb_mayBeOutOfAvailableSpace_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_MayBeOutOfAvailableSpace_I);
			return cb_mayBeOutOfAvailableSpace_I;
		}

		static bool n_MayBeOutOfAvailableSpace_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MayBeOutOfAvailableSpace (p0);
		}
#pragma warning restore 0169

		IntPtr id_mayBeOutOfAvailableSpace_I;
		/// <summary>
		/// Same int-to-boolean call shape as IsLegacyPath, against mayBeOutOfAvailableSpace with
		/// its own cached ID.
		/// </summary>
		public unsafe bool MayBeOutOfAvailableSpace (int p0)
		{
			if (id_mayBeOutOfAvailableSpace_I == IntPtr.Zero)
				id_mayBeOutOfAvailableSpace_I = JNIEnv.GetMethodID (class_ref, "mayBeOutOfAvailableSpace", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_mayBeOutOfAvailableSpace_I, __args);
		}

		static Delegate cb_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_;
#pragma warning disable 0169
		static Delegate GetMoveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_Handler ()
		{
			// PPLL_V means two object handles in and no result: the string and the listener of
			// moveData.
			if (cb_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_ == null)
				cb_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MoveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_);
			return cb_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_;
		}

		static void n_MoveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into managed memory; Java still owns native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second handle becomes the IDataMoveListener peer; a null handle gives a null
			// listener.
			global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener p1 = (global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both converted arguments. native_p0 is not deleted here, because Java owns
			// it.
			__this.MoveData (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_;
		/// <summary>
		/// Two-parameter call: the managed string is turned into a new Java string, and the
		/// listener is passed as its handle.
		/// </summary>
		public unsafe void MoveData (string p0, global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener p1)
		{
			if (id_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_ == IntPtr.Zero)
				id_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_ = JNIEnv.GetMethodID (class_ref, "moveData", "(Ljava/lang/String;Lcom/yandex/mapkit/offline_cache/DataMoveListener;)V");
			// A new Java string is created for the call. It is needed only while moveData runs, so
			// it is deleted right after the call returns to keep the local reference table from
			// filling in long-lived threads.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_, __args);
			// Frees the local string reference created above.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_pauseDownload_I;
#pragma warning disable 0169
		static Delegate GetPauseDownload_IHandler ()
		{
			// pauseDownload has the same int-in, void-out shape as drop, so it uses PPI_V as well.
			if (cb_pauseDownload_I == null)
				cb_pauseDownload_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_PauseDownload_I);
			return cb_pauseDownload_I;
		}

		static void n_PauseDownload_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseDownload (p0);
		}
#pragma warning restore 0169

		IntPtr id_pauseDownload_I;
		/// <summary>
		/// Forwards the int to pauseDownload on the wrapped object in one call.
		/// </summary>
		public unsafe void PauseDownload (int p0)
		{
			if (id_pauseDownload_I == IntPtr.Zero)
				id_pauseDownload_I = JNIEnv.GetMethodID (class_ref, "pauseDownload", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pauseDownload_I, __args);
		}

		static Delegate cb_regions;
#pragma warning disable 0169
		static Delegate GetRegionsHandler ()
		{
			// PP_L means no parameters and an object handle out, matching regions returning a
			// list.
			if (cb_regions == null)
				cb_regions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Regions);
			return cb_regions;
		}

		static IntPtr n_Regions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetCities_I, with Region elements instead of strings.
			return JavaList<global::Com.Yandex.Mapkit.Offline_cache.Region>.ToLocalJniHandle (__this.Regions ());
		}
#pragma warning restore 0169

		IntPtr id_regions;
		/// <summary>
		/// No arguments are sent, so no JValue array is built; the list descriptor is erased here
		/// just as for getCities.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Offline_cache.Region> Regions ()
		{
			if (id_regions == IntPtr.Zero)
				id_regions = JNIEnv.GetMethodID (class_ref, "regions", "()Ljava/util/List;");
			// The returned Java list is wrapped with TransferLocalRef and read through the
			// JavaList view.
			return JavaList<global::Com.Yandex.Mapkit.Offline_cache.Region>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_regions), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
#pragma warning disable 0169
		static Delegate GetRemoveErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_Handler ()
		{
			if (cb_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ == null)
				cb_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_);
			return cb_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
		}

		static void n_RemoveErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveErrorListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
		/// <summary>
		/// Counterpart of AddErrorListener, with the same nested listener type in the signature and
		/// a separate cached method ID.
		/// </summary>
		public unsafe void RemoveErrorListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener p0)
		{
			if (id_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ == IntPtr.Zero)
				id_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "removeErrorListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_, __args);
		}

		static Delegate cb_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
#pragma warning disable 0169
		static Delegate GetRemoveNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_Handler ()
		{
			if (cb_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ == null)
				cb_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_);
			return cb_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
		}

		static void n_RemoveNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNecessaryLayersAvailableListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
		/// <summary>
		/// Counterpart of AddNecessaryLayersAvailableListener; a null listener is sent as a Java
		/// null.
		/// </summary>
		public unsafe void RemoveNecessaryLayersAvailableListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener p0)
		{
			if (id_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ == IntPtr.Zero)
				id_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ = JNIEnv.GetMethodID (class_ref, "removeNecessaryLayersAvailableListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_, __args);
		}

		static Delegate cb_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
#pragma warning disable 0169
		static Delegate GetRemoveRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_Handler ()
		{
			if (cb_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ == null)
				cb_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_);
			return cb_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
		}

		static void n_RemoveRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveRegionListUpdatesListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
		/// <summary>
		/// Counterpart of AddRegionListUpdatesListener, using the top-level listener descriptor
		/// without a $ part.
		/// </summary>
		public unsafe void RemoveRegionListUpdatesListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener p0)
		{
			if (id_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ == IntPtr.Zero)
				id_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ = JNIEnv.GetMethodID (class_ref, "removeRegionListUpdatesListener", "(Lcom/yandex/mapkit/offline_cache/RegionListUpdatesListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_, __args);
		}

		static Delegate cb_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
#pragma warning disable 0169
		static Delegate GetRemoveRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_Handler ()
		{
			if (cb_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ == null)
				cb_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_);
			return cb_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
		}

		static void n_RemoveRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Offline_cache.IRegionListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IRegionListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveRegionListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
		/// <summary>
		/// Counterpart of AddRegionListener, sending the listener handle to removeRegionListener.
		/// </summary>
		public unsafe void RemoveRegionListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListener p0)
		{
			if (id_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ == IntPtr.Zero)
				id_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ = JNIEnv.GetMethodID (class_ref, "removeRegionListener", "(Lcom/yandex/mapkit/offline_cache/RegionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_, __args);
		}

		static Delegate cb_removeUnnecessaryLayers;
#pragma warning disable 0169
		/// <summary>
		/// Same PP_V shape as dropRegionsWithoutNecessaryLayers: no parameters, no result.
		/// </summary>
		static Delegate GetRemoveUnnecessaryLayersHandler ()
		{
			if (cb_removeUnnecessaryLayers == null)
				cb_removeUnnecessaryLayers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveUnnecessaryLayers);
			return cb_removeUnnecessaryLayers;
		}

		static void n_RemoveUnnecessaryLayers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUnnecessaryLayers ();
		}
#pragma warning restore 0169

		IntPtr id_removeUnnecessaryLayers;
		/// <summary>
		/// No arguments, so only the object handle and method ID are passed to Java.
		/// </summary>
		public unsafe void RemoveUnnecessaryLayers ()
		{
			if (id_removeUnnecessaryLayers == IntPtr.Zero)
				id_removeUnnecessaryLayers = JNIEnv.GetMethodID (class_ref, "removeUnnecessaryLayers", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeUnnecessaryLayers);
		}

		static Delegate cb_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_;
#pragma warning disable 0169
		static Delegate GetRequestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_Handler ()
		{
			if (cb_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_ == null)
				cb_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_);
			return cb_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_;
		}

		static void n_RequestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestPath (p0);
		}
#pragma warning restore 0169

		IntPtr id_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_;
		/// <summary>
		/// Sends a PathGetterListener handle to requestPath. The method is void, so any path
		/// reaches the caller only through that listener, not as a return value.
		/// </summary>
		public unsafe void RequestPath (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener p0)
		{
			if (id_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_ == IntPtr.Zero)
				id_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_ = JNIEnv.GetMethodID (class_ref, "requestPath", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$PathGetterListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_, __args);
		}

		static Delegate cb_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_;
#pragma warning disable 0169
		static Delegate GetSetCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_Handler ()
		{
			// PPLL_V again: a path string handle and a listener handle, no result.
			if (cb_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_ == null)
				cb_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_);
			return cb_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_;
		}

		static void n_SetCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the path from the Java string into a managed string; Java keeps its
			// reference, because the conversion uses DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener p1 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener)global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCachePath (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_;
		/// <summary>
		/// Path setter: like MoveData, it sends a string plus a nested PathSetterListener. The
		/// method is void, so any outcome reaches the caller only through the listener.
		/// </summary>
		public unsafe void SetCachePath (string p0, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener p1)
		{
			if (id_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_ == IntPtr.Zero)
				id_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_ = JNIEnv.GetMethodID (class_ref, "setCachePath", "(Ljava/lang/String;Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$PathSetterListener;)V");
			// Same pattern as MoveData: the path string exists as a Java local reference only
			// during setCachePath and is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_, __args);
			// Frees the local path string reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_startDownload_I;
#pragma warning disable 0169
		static Delegate GetStartDownload_IHandler ()
		{
			// startDownload has the int-in, void-out shape, so it shares PPI_V with drop and
			// pauseDownload.
			if (cb_startDownload_I == null)
				cb_startDownload_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StartDownload_I);
			return cb_startDownload_I;
		}

		static void n_StartDownload_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartDownload (p0);
		}
#pragma warning restore 0169

		IntPtr id_startDownload_I;
		/// <summary>
		/// Forwards the int to startDownload on the wrapped object.
		/// </summary>
		public unsafe void StartDownload (int p0)
		{
			if (id_startDownload_I == IntPtr.Zero)
				id_startDownload_I = JNIEnv.GetMethodID (class_ref, "startDownload", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startDownload_I, __args);
		}

		static Delegate cb_stopDownload_I;
#pragma warning disable 0169
		static Delegate GetStopDownload_IHandler ()
		{
			if (cb_stopDownload_I == null)
				cb_stopDownload_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StopDownload_I);
			return cb_stopDownload_I;
		}

		static void n_StopDownload_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopDownload (p0);
		}
#pragma warning restore 0169

		IntPtr id_stopDownload_I;
		/// <summary>
		/// Forwards the int to stopDownload; like StartDownload, it resolves its own method ID on
		/// first use.
		/// </summary>
		public unsafe void StopDownload (int p0)
		{
			if (id_stopDownload_I == IntPtr.Zero)
				id_stopDownload_I = JNIEnv.GetMethodID (class_ref, "stopDownload", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stopDownload_I, __args);
		}

		/// <summary>
		/// Shared JNI binding for the Java interface type. Validate and ThresholdType read it
		/// through java_class_ref, so the interface type, not the instance's runtime class, is what
		/// incoming handles are checked against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/OfflineCacheManager", typeof (IOfflineCacheManagerInvoker));
	}
}
