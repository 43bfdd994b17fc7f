/*
 * Wraps a Java object that implements the map-object collection listener interface so managed code
 * can call it. It also provides static native callbacks that route Java calls into any managed
 * implementation of that interface. The constructor checks the Java instance against the interface
 * class and then keeps a global reference to the instance's concrete class. Each outgoing call
 * resolves its JNI method ID against that class once and reuses it. Incoming calls enter through
 * the n_ methods, whose delegates are built lazily and cached in static fields. Dispose frees the
 * class reference, so outgoing calls are only valid before it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {
	[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/map/MapObjectCollectionListener", DoNotGenerateAcw=true)]
	internal class IMapObjectCollectionListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener {

		/// <summary>
		/// Binds the Java interface name to this managed type for every instance; both the
		/// interface class handle and the base class's peer bookkeeping read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/MapObjectCollectionListener", typeof (IMapObjectCollectionListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class; Validate tests
		/// instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's own runtime class, captured in the constructor, rather than
		/// the interface class.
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

		/// <summary>
		/// Global reference to the Java runtime class of the wrapped object; this instance owns it
		/// and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the listener interface; transfer
		/// says whether the reference behind the handle is taken over.
		/// </summary>
		public static global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a Java object that does not implement
		/// the interface is rejected with InvalidCastException, naming its real class, before the
		/// wrapper keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.yandex.mapkit.map.MapObjectCollectionListener'.");
			return handle;
		}

		/// <summary>
		/// class_ref is deleted and then zeroed, so a repeated Dispose skips the delete instead of
		/// freeing the same global reference twice; base.Dispose runs last to release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapObjectCollectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current native
			// frame; promoting it to a global reference keeps it usable for later method-ID
			// lookups, and the local one is deleted at once so it stops occupying a
			// local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed added callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_onMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate around
		/// n_OnMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_ only once; the static field then
		/// keeps that one delegate alive and returns it on later requests.
		/// </summary>
		static Delegate GetOnMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_Handler ()
		{
			if (cb_onMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_ == null)
				cb_onMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_);
			return cb_onMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_;
		}

		/// <summary>
		/// Entry point from Java: maps native__this and the MapObject argument to their managed
		/// peers without taking ownership of either JNI reference, then forwards the call to the
		/// managed OnMapObjectAdded.
		/// </summary>
		static void n_OnMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapObjectAdded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_;
		/// <summary>
		/// Resolves onMapObjectAdded against class_ref using a signature of one MapObject parameter
		/// and a void return. It then places the argument in a one-slot JValue array on the stack
		/// and invokes the method on the wrapped handle.
		/// </summary>
		public unsafe void OnMapObjectAdded (global::Com.Yandex.Mapkit.Map.IMapObject? p0)
		{
			if (id_onMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_ == IntPtr.Zero)
				id_onMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_ = JNIEnv.GetMethodID (class_ref, "onMapObjectAdded", "(Lcom/yandex/mapkit/map/MapObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_, __args);
		}

		/// <summary>
		/// Lazily built delegate for the removal callback, using the same caching as the added
		/// callback.
		/// </summary>
		static Delegate? cb_onMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_;
#pragma warning disable 0169
		static Delegate GetOnMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_Handler ()
		{
			if (cb_onMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_ == null)
				cb_onMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_);
			return cb_onMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_;
		}

		/// <summary>
		/// Maps both JNI references to managed objects without ownership transfer and forwards to
		/// OnMapObjectRemoved.
		/// </summary>
		static void n_OnMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapObjectRemoved (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_;
		/// <summary>
		/// Follows the same look-up-once-then-call sequence as OnMapObjectAdded, targeting
		/// onMapObjectRemoved.
		/// </summary>
		public unsafe void OnMapObjectRemoved (global::Com.Yandex.Mapkit.Map.IMapObject? p0)
		{
			if (id_onMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_ == IntPtr.Zero)
				id_onMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_ = JNIEnv.GetMethodID (class_ref, "onMapObjectRemoved", "(Lcom/yandex/mapkit/map/MapObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_, __args);
		}

		/// <summary>
		/// Lazily built delegate for the update callback.
		/// </summary>
		static Delegate? cb_onMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_;
#pragma warning disable 0169
		static Delegate GetOnMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_Handler ()
		{
			if (cb_onMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_ == null)
				cb_onMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_);
			return cb_onMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_;
		}

		/// <summary>
		/// Maps both JNI references to managed objects without ownership transfer and forwards to
		/// OnMapObjectUpdated.
		/// </summary>
		static void n_OnMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapObjectUpdated (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_;
		/// <summary>
		/// Resolves onMapObjectUpdated once per instance and passes the single map object through a
		/// one-slot stack array.
		/// </summary>
		public unsafe void OnMapObjectUpdated (global::Com.Yandex.Mapkit.Map.IMapObject? p0)
		{
			if (id_onMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_ == IntPtr.Zero)
				id_onMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_ = JNIEnv.GetMethodID (class_ref, "onMapObjectUpdated", "(Lcom/yandex/mapkit/map/MapObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_, __args);
		}
	}
}
