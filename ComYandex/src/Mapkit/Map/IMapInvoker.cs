/*
 * Lets managed code call a Java object that implements the map interface through IMap, and lets
 * Java call into a managed IMap. Calls from C# go through the properties and methods. Each one
 * looks up its JNI method ID on first use against the instance's own class reference, packs its
 * arguments into a stack-allocated JValue array, calls through JNIEnv and wraps the reference that
 * comes back. Calls from Java enter through the static n_ methods, which find the managed peer
 * from the raw handle, forward to the matching IMap member and return a fresh local reference for
 * object results. The constructor must run first, because it creates the class global reference
 * that every method ID lookup uses; Dispose releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// Ties the invoker to the Java interface name given in the attribute. With DoNotGenerateAcw
	/// set, no Java callable wrapper class is produced for this type, because it only wraps Java
	/// objects that already exist and is never constructed from the Java side. Instances are built
	/// through the (IntPtr, JniHandleOwnership) constructor below.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/Map", DoNotGenerateAcw=true)]
	internal class IMapInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IMap {
		/// <summary>
		/// Peer metadata for the Java interface type. It is created once when the type initializes
		/// and is shared by every invoker instance. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it. It describes the interface, not the concrete class of
		/// any wrapped object, so method IDs are looked up against the per-instance class_ref
		/// instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/Map", typeof (IMapInvoker));

		/// <summary>
		/// Raw handle of the interface class held by _members. Only Validate reads it, to test a
		/// candidate handle with IsInstanceOf before the object is adopted. None of the method ID
		/// lookups use it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base class the shared static peer metadata, so base-class
		/// operations see this type's interface description and not the base's own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class of the wrapped object, captured in the constructor, rather
		/// than the static interface class. The value is per instance, so two invokers around
		/// objects of different implementing classes report different classes here. After Dispose
		/// it reads as zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is IMapInvoker itself, the type
		/// passed to the XAPeerMembers constructor above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. The constructor sets
		/// it and Dispose releases it. It is global rather than local so that it stays valid after
		/// the constructor's JNI frame ends and on other threads. Every GetMethodID call in this
		/// class resolves against it, so lookups find the methods of the implementing class. It is
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IMap through the runtime's GetObject lookup instead of
		/// constructing an invoker directly. The new modifier hides the inherited static GetObject
		/// of Java.Lang.Object for callers that name IMapInvoker. transfer says whether the caller
		/// hands its reference over (TransferLocalRef or TransferGlobalRef) or keeps it
		/// (DoNotTransfer).
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Map.IMap? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument of the constructor, so the instance check happens
		/// before Java.Lang.Object takes over the handle. If the Java object does not implement the
		/// interface, it throws InvalidCastException naming the object's actual Java class and the
		/// expected interface. Otherwise it returns the handle unchanged, so the handle can flow
		/// straight into the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any class that implements the interface, so a concrete map
			// implementation passes and only unrelated objects fail.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.Map"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference, then hands off to the base Dispose, which deals
		/// with the object's own handle. The zero check together with the reset means a second call
		/// does not delete the global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// DeleteGlobalRef must only see a live global reference. This test skips the delete
			// when the reference was never created or was already released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing marks the reference as released, so a later Dispose skips the delete and
			// ThresholdClass reports zero.
			this.class_ref = IntPtr.Zero;
			// Base cleanup runs last, so the object handle is still valid while this override
			// releases the class reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, inside the base call, so a handle that does not implement the
		/// interface is rejected before it is adopted. The body then captures the concrete class of
		/// the object for every later method ID lookup.
		/// </summary>
		public IMapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the runtime class of the actual Java object, which may be any
			// class that implements the interface. The cast to Java.Lang.Object reads the base
			// Handle, which the base constructor has already set. The result is a local reference,
			// valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting the class to a global reference keeps it usable after this constructor
			// returns and on other threads. Every GetMethodID call below passes this value.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global copy exists the local reference is not needed. Deleting it keeps the
			// JNI local reference table from filling up when many invokers are created in one
			// native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that routes Java calls of getCameraPosition into managed
		/// code. It is shared by all instances and filled on first request. Holding the delegate in
		/// a static field keeps the garbage collector from reclaiming it while native code still
		/// holds a pointer to it.
		/// </summary>
		static Delegate? cb_getCameraPosition;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that sends a Java call of getCameraPosition into
		/// n_GetCameraPosition, creating it on the first call. JNINativeWrapper.CreateDelegate
		/// wraps the static method so that a managed exception thrown inside it is handled by the
		/// runtime rather than crossing into Java unhandled. The delegate type must match the
		/// signature of n_GetCameraPosition exactly: two IntPtr arguments and an IntPtr result.
		/// </summary>
		static Delegate GetGetCameraPositionHandler ()
		{
			// Built once and then reused, so repeated requests return the same delegate instance
			// and do not allocate new ones.
			if (cb_getCameraPosition == null)
				cb_getCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraPosition);
			return cb_getCameraPosition;
		}

		/// <summary>
		/// Entry point when Java calls getCameraPosition on a Java object whose managed peer
		/// implements IMap. jnienv is the JNI environment of the calling thread and native__this is
		/// the receiver handle. Both are borrowed from the Java caller.
		/// </summary>
		static IntPtr n_GetCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the receiver reference belongs to the Java caller's frame and
			// the peer lookup must not delete it. The result is the managed IMap bound to that
			// Java object.
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a fresh local reference to the Java object behind the
			// returned position. JNI hands that reference back to the Java caller as the method
			// result.
			return JNIEnv.ToLocalJniHandle (__this.CameraPosition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getCameraPosition, zero until CameraPosition is first read. It is an
		/// instance field rather than static because it is resolved against this instance's
		/// class_ref, which can differ between invokers.
		/// </summary>
		IntPtr id_getCameraPosition;
		/// <summary>
		/// Reads the camera position from the Java object on every access, with nothing kept on the
		/// C# side. CallObjectMethod dispatches virtually on Handle, so the override in the
		/// concrete Java class is the code that runs.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.CameraPosition? CameraPosition {
			get {
				// The JNI type signature must match the Java method exactly: no arguments and a
				// CameraPosition return. Any change to the Java method's parameters or return type
				// needs the same change in this string.
				if (id_getCameraPosition == IntPtr.Zero)
					id_getCameraPosition = JNIEnv.GetMethodID (class_ref, "getCameraPosition", "()Lcom/yandex/mapkit/map/CameraPosition;");
				// CallObjectMethod returns a new local reference. TransferLocalRef gives that
				// reference to GetObject, which takes ownership of it, so nothing here deletes it
				// afterwards. The nullable return type allows for a Java null.
				global::Com.Yandex.Mapkit.Map.CameraPosition? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (JNIEnv.CallObjectMethod (Handle, id_getCameraPosition), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isFastTapEnabled. The handler getter below fills it
		/// lazily, and this static reference keeps it alive.
		/// </summary>
		static Delegate? cb_isFastTapEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Builds, caches and returns the delegate for n_IsFastTapEnabled. Its delegate type
		/// carries a boolean result instead of a handle.
		/// </summary>
		static Delegate GetIsFastTapEnabledHandler ()
		{
			if (cb_isFastTapEnabled == null)
				cb_isFastTapEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFastTapEnabled);
			return cb_isFastTapEnabled;
		}

		/// <summary>
		/// Java-side entry for isFastTapEnabled. It resolves the managed peer of the borrowed
		/// receiver and returns that peer's FastTapEnabled value directly, since a bool needs no
		/// reference conversion.
		/// </summary>
		static bool n_IsFastTapEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FastTapEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter direction, setFastTapEnabled. It is kept apart from the
		/// getter cache because the two Java methods have different signatures and need different
		/// delegate types.
		/// </summary>
		static Delegate? cb_setFastTapEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_SetFastTapEnabled_Z. Its delegate type takes a third,
		/// boolean argument and returns nothing.
		/// </summary>
		static Delegate GetSetFastTapEnabled_ZHandler ()
		{
			if (cb_setFastTapEnabled_Z == null)
				cb_setFastTapEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFastTapEnabled_Z);
			return cb_setFastTapEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for setFastTapEnabled. The boolean arrives already converted to a C#
		/// bool in p0 and is assigned to the peer's FastTapEnabled property.
		/// </summary>
		static void n_SetFastTapEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FastTapEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two separate ID caches, because the getter and the setter map to two distinct Java
		/// methods, isFastTapEnabled and setFastTapEnabled. Each cache fills on its own first use.
		/// </summary>
		IntPtr id_isFastTapEnabled;
		IntPtr id_setFastTapEnabled_Z;
		/// <summary>
		/// Reads and writes the flag on the Java object with one JNI call per access. The value is
		/// not cached on the C# side, so each read reflects the current Java state, including
		/// changes made by Java code.
		/// </summary>
		public unsafe bool FastTapEnabled {
			get {
				if (id_isFastTapEnabled == IntPtr.Zero)
					id_isFastTapEnabled = JNIEnv.GetMethodID (class_ref, "isFastTapEnabled", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isFastTapEnabled);
				return __ret;
			}
			set {
				// The setter resolves its own ID: the signature is (Z)V for writing, where the
				// getter uses ()Z for reading.
				if (id_setFastTapEnabled_Z == IntPtr.Zero)
					id_setFastTapEnabled_Z = JNIEnv.GetMethodID (class_ref, "setFastTapEnabled", "(Z)V");
				// One stack slot for the single argument. stackalloc memory lasts only until the
				// setter returns, which is enough because CallVoidMethod reads the array before it
				// returns.
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) stores the value as a JNI boolean, the Z in the signature above.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFastTapEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isValid, filled by GetIsValidHandler on first request.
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
		/// Java-side entry for isValid. It forwards to the peer's IsValid and returns the result
		/// unchanged.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isValid. The C# property name keeps the Is prefix, while the other boolean
		/// properties here drop it, yet each of them maps to an isX Java method.
		/// </summary>
		IntPtr id_isValid;
		/// <summary>
		/// Read-only, with no matching set path or set delegate. Each read is one CallBooleanMethod
		/// on Handle with nothing cached.
		/// </summary>
		public bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isValid);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getLayerIconSet.
		/// </summary>
		static Delegate? cb_getLayerIconSet;
#pragma warning disable 0169
		static Delegate GetGetLayerIconSetHandler ()
		{
			if (cb_getLayerIconSet == null)
				cb_getLayerIconSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerIconSet);
			return cb_getLayerIconSet;
		}

		/// <summary>
		/// Java-side entry for getLayerIconSet. It returns a new local reference to the peer's icon
		/// set, so Java receives that object as the method result.
		/// </summary>
		static IntPtr n_GetLayerIconSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LayerIconSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLayerIconSet, filled on the first read of LayerIconSet.
		/// </summary>
		IntPtr id_getLayerIconSet;
		/// <summary>
		/// Returns a wrapper for the icon set that the Java object reports. The result is typed as
		/// the IIconSet interface, so GetObject builds a wrapper suited to that interface around
		/// whatever Java object comes back.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IIconSet? LayerIconSet {
			get {
				if (id_getLayerIconSet == IntPtr.Zero)
					id_getLayerIconSet = JNIEnv.GetMethodID (class_ref, "getLayerIconSet", "()Lcom/yandex/mapkit/map/IconSet;");
				// The local reference from CallObjectMethod passes to GetObject through
				// TransferLocalRef, so there is no separate DeleteLocalRef here.
				global::Com.Yandex.Mapkit.Map.IIconSet? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IIconSet> (JNIEnv.CallObjectMethod (Handle, id_getLayerIconSet), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getLogo.
		/// </summary>
		static Delegate? cb_getLogo;
#pragma warning disable 0169
		static Delegate GetGetLogoHandler ()
		{
			if (cb_getLogo == null)
				cb_getLogo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogo);
			return cb_getLogo;
		}

		/// <summary>
		/// Java-side entry for getLogo. It reads the peer's Logo and passes a new local reference
		/// back to Java.
		/// </summary>
		static IntPtr n_GetLogo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Logo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLogo, looked up against class_ref on first use.
		/// </summary>
		IntPtr id_getLogo;
		/// <summary>
		/// Returns the logo object through the ILogo interface from the logo namespace. Each read
		/// makes one JNI call and wraps the result again.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Logo.ILogo? Logo {
			get {
				if (id_getLogo == IntPtr.Zero)
					id_getLogo = JNIEnv.GetMethodID (class_ref, "getLogo", "()Lcom/yandex/mapkit/logo/Logo;");
				global::Com.Yandex.Mapkit.Logo.ILogo? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.ILogo> (JNIEnv.CallObjectMethod (Handle, id_getLogo), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMapObjects.
		/// </summary>
		static Delegate? cb_getMapObjects;
#pragma warning disable 0169
		static Delegate GetGetMapObjectsHandler ()
		{
			if (cb_getMapObjects == null)
				cb_getMapObjects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapObjects);
			return cb_getMapObjects;
		}

		/// <summary>
		/// Java-side entry for getMapObjects. The peer's collection goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetMapObjects (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapObjects);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMapObjects, filled on the first read of MapObjects.
		/// </summary>
		IntPtr id_getMapObjects;
		/// <summary>
		/// Returns the map object collection that the Java object reports, wrapped as
		/// IMapObjectCollection. Each access calls into Java, so hold on to the result instead of
		/// reading the property in a tight loop.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IMapObjectCollection? MapObjects {
			get {
				if (id_getMapObjects == IntPtr.Zero)
					id_getMapObjects = JNIEnv.GetMethodID (class_ref, "getMapObjects", "()Lcom/yandex/mapkit/map/MapObjectCollection;");
				global::Com.Yandex.Mapkit.Map.IMapObjectCollection? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (JNIEnv.CallObjectMethod (Handle, id_getMapObjects), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMapType.
		/// </summary>
		static Delegate? cb_getMapType;
#pragma warning disable 0169
		static Delegate GetGetMapTypeHandler ()
		{
			if (cb_getMapType == null)
				cb_getMapType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapType);
			return cb_getMapType;
		}

		/// <summary>
		/// Java-side entry for getMapType. It returns a new local reference to the peer's MapType
		/// object.
		/// </summary>
		static IntPtr n_GetMapType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter direction, setMapType, whose single argument is an object
		/// reference, unlike the boolean setters above.
		/// </summary>
		static Delegate? cb_setMapType_Lcom_yandex_mapkit_map_MapType_;
#pragma warning disable 0169
		static Delegate GetSetMapType_Lcom_yandex_mapkit_map_MapType_Handler ()
		{
			if (cb_setMapType_Lcom_yandex_mapkit_map_MapType_ == null)
				cb_setMapType_Lcom_yandex_mapkit_map_MapType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapType_Lcom_yandex_mapkit_map_MapType_);
			return cb_setMapType_Lcom_yandex_mapkit_map_MapType_;
		}

		/// <summary>
		/// Java-side entry for setMapType. It wraps the incoming MapType handle without taking
		/// ownership, because the Java caller still owns that reference, and then assigns the
		/// wrapper to the peer's property.
		/// </summary>
		static void n_SetMapType_Lcom_yandex_mapkit_map_MapType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.MapType? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately. Their signatures differ:
		/// ()Lcom/yandex/mapkit/map/MapType; returns the object, and (L...MapType;)V takes it.
		/// </summary>
		IntPtr id_getMapType;
		IntPtr id_setMapType_Lcom_yandex_mapkit_map_MapType_;
		/// <summary>
		/// MapType is exchanged as a Java object reference, not as a C# enum. Reads return a
		/// wrapper around the Java object, and writes pass the wrapper's Handle.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.MapType? MapType {
			get {
				if (id_getMapType == IntPtr.Zero)
					id_getMapType = JNIEnv.GetMethodID (class_ref, "getMapType", "()Lcom/yandex/mapkit/map/MapType;");
				global::Com.Yandex.Mapkit.Map.MapType? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (JNIEnv.CallObjectMethod (Handle, id_getMapType), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				if (id_setMapType_Lcom_yandex_mapkit_map_MapType_ == IntPtr.Zero)
					id_setMapType_Lcom_yandex_mapkit_map_MapType_ = JNIEnv.GetMethodID (class_ref, "setMapType", "(Lcom/yandex/mapkit/map/MapType;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent as a zero handle, which JNI delivers to Java as null. A
				// non-null value is cast to Java.Lang.Object to reach its Handle, so it has to be
				// a bound Java object.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setMapType_Lcom_yandex_mapkit_map_MapType_, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMaxZoom.
		/// </summary>
		static Delegate? cb_getMaxZoom;
#pragma warning disable 0169
		static Delegate GetGetMaxZoomHandler ()
		{
			if (cb_getMaxZoom == null)
				cb_getMaxZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxZoom);
			return cb_getMaxZoom;
		}

		/// <summary>
		/// Java-side entry for getMaxZoom. The float result passes back to Java as a primitive,
		/// with no reference to create.
		/// </summary>
		static float n_GetMaxZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxZoom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMaxZoom, resolved on first read.
		/// </summary>
		IntPtr id_getMaxZoom;
		/// <summary>
		/// Read-only upper zoom bound from the Java object. CallFloatMethod returns the Java float
		/// as a C# float with no conversion, so a value such as 19.5 arrives unchanged.
		/// </summary>
		public float MaxZoom {
			get {
				if (id_getMaxZoom == IntPtr.Zero)
					id_getMaxZoom = JNIEnv.GetMethodID (class_ref, "getMaxZoom", "()F");
				float __ret = JNIEnv.CallFloatMethod (Handle, id_getMaxZoom);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMinZoom.
		/// </summary>
		static Delegate? cb_getMinZoom;
#pragma warning disable 0169
		static Delegate GetGetMinZoomHandler ()
		{
			if (cb_getMinZoom == null)
				cb_getMinZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinZoom);
			return cb_getMinZoom;
		}

		/// <summary>
		/// Java-side entry for getMinZoom, returning the peer's MinZoom as a primitive float.
		/// </summary>
		static float n_GetMinZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinZoom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMinZoom, resolved on first read.
		/// </summary>
		IntPtr id_getMinZoom;
		/// <summary>
		/// Read-only lower zoom bound. Like MaxZoom, it is fetched fresh on every access, so the
		/// pair can be read together to clamp a requested zoom, for example keeping 25 within a
		/// range of 2 to 21.
		/// </summary>
		public float MinZoom {
			get {
				if (id_getMinZoom == IntPtr.Zero)
					id_getMinZoom = JNIEnv.GetMethodID (class_ref, "getMinZoom", "()F");
				float __ret = JNIEnv.CallFloatMethod (Handle, id_getMinZoom);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMode.
		/// </summary>
		static Delegate? cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Java-side entry for getMode. It returns a new local reference to the peer's MapMode
		/// object.
		/// </summary>
		static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter direction, setMode.
		/// </summary>
		static Delegate? cb_setMode_Lcom_yandex_mapkit_map_MapMode_;
#pragma warning disable 0169
		static Delegate GetSetMode_Lcom_yandex_mapkit_map_MapMode_Handler ()
		{
			if (cb_setMode_Lcom_yandex_mapkit_map_MapMode_ == null)
				cb_setMode_Lcom_yandex_mapkit_map_MapMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMode_Lcom_yandex_mapkit_map_MapMode_);
			return cb_setMode_Lcom_yandex_mapkit_map_MapMode_;
		}

		/// <summary>
		/// Java-side entry for setMode. It borrows the incoming MapMode handle with DoNotTransfer
		/// and assigns the wrapper to the peer's Mode.
		/// </summary>
		static void n_SetMode_Lcom_yandex_mapkit_map_MapMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.MapMode? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate getter and setter IDs for getMode and setMode, each filled on its first use.
		/// </summary>
		IntPtr id_getMode;
		IntPtr id_setMode_Lcom_yandex_mapkit_map_MapMode_;
		/// <summary>
		/// Like MapType, the mode is a Java object reference rather than a C# enum. Reading wraps
		/// whatever object Java returns, and writing sends the wrapper's Handle.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.MapMode Mode {
			get {
				if (id_getMode == IntPtr.Zero)
					id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()Lcom/yandex/mapkit/map/MapMode;");
				global::Com.Yandex.Mapkit.Map.MapMode __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapMode> (JNIEnv.CallObjectMethod (Handle, id_getMode), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			}
			set {
				if (id_setMode_Lcom_yandex_mapkit_map_MapMode_ == IntPtr.Zero)
					id_setMode_Lcom_yandex_mapkit_map_MapMode_ = JNIEnv.GetMethodID (class_ref, "setMode", "(Lcom/yandex/mapkit/map/MapMode;)V");
				JValue* __args = stackalloc JValue [1];
				// null becomes a zero handle. Any other value must be a Java-bound object so the
				// cast to Java.Lang.Object can supply its Handle.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setMode_Lcom_yandex_mapkit_map_MapMode_, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isModelsEnabled.
		/// </summary>
		static Delegate? cb_isModelsEnabled;
#pragma warning disable 0169
		static Delegate GetIsModelsEnabledHandler ()
		{
			if (cb_isModelsEnabled == null)
				cb_isModelsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsModelsEnabled);
			return cb_isModelsEnabled;
		}

		/// <summary>
		/// Java-side entry for isModelsEnabled, returning the peer's flag as a primitive boolean.
		/// </summary>
		static bool n_IsModelsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ModelsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setModelsEnabled.
		/// </summary>
		static Delegate? cb_setModelsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetModelsEnabled_ZHandler ()
		{
			if (cb_setModelsEnabled_Z == null)
				cb_setModelsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetModelsEnabled_Z);
			return cb_setModelsEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for setModelsEnabled. It assigns the incoming boolean to the peer's
		/// property.
		/// </summary>
		static void n_SetModelsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ModelsEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate IDs for isModelsEnabled (()Z) and setModelsEnabled ((Z)V).
		/// </summary>
		IntPtr id_isModelsEnabled;
		IntPtr id_setModelsEnabled_Z;
		/// <summary>
		/// Boolean switch on the Java object, read and written through JNI on every access, with no
		/// state held in this invoker.
		/// </summary>
		public unsafe bool ModelsEnabled {
			get {
				if (id_isModelsEnabled == IntPtr.Zero)
					id_isModelsEnabled = JNIEnv.GetMethodID (class_ref, "isModelsEnabled", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isModelsEnabled);
				return __ret;
			}
			set {
				if (id_setModelsEnabled_Z == IntPtr.Zero)
					id_setModelsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setModelsEnabled", "(Z)V");
				// Single-slot argument array holding the new flag as a JNI boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setModelsEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isNightModeEnabled.
		/// </summary>
		static Delegate? cb_isNightModeEnabled;
#pragma warning disable 0169
		static Delegate GetIsNightModeEnabledHandler ()
		{
			if (cb_isNightModeEnabled == null)
				cb_isNightModeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNightModeEnabled);
			return cb_isNightModeEnabled;
		}

		/// <summary>
		/// Java-side entry for isNightModeEnabled. It forwards to the peer and returns the boolean
		/// as is.
		/// </summary>
		static bool n_IsNightModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NightModeEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setNightModeEnabled.
		/// </summary>
		static Delegate? cb_setNightModeEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetNightModeEnabled_ZHandler ()
		{
			if (cb_setNightModeEnabled_Z == null)
				cb_setNightModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNightModeEnabled_Z);
			return cb_setNightModeEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for setNightModeEnabled, assigning p0 to the peer's NightModeEnabled.
		/// </summary>
		static void n_SetNightModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NightModeEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the two night mode methods, resolved independently against class_ref.
		/// </summary>
		IntPtr id_isNightModeEnabled;
		IntPtr id_setNightModeEnabled_Z;
		/// <summary>
		/// Boolean switch forwarded to the Java object. Setting it and then reading it makes two
		/// separate JNI calls, and the read returns whatever Java reports at that point.
		/// </summary>
		public unsafe bool NightModeEnabled {
			get {
				if (id_isNightModeEnabled == IntPtr.Zero)
					id_isNightModeEnabled = JNIEnv.GetMethodID (class_ref, "isNightModeEnabled", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isNightModeEnabled);
				return __ret;
			}
			set {
				if (id_setNightModeEnabled_Z == IntPtr.Zero)
					id_setNightModeEnabled_Z = JNIEnv.GetMethodID (class_ref, "setNightModeEnabled", "(Z)V");
				// The new value is written into one stack slot and passed to setNightModeEnabled.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setNightModeEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getPoiLimit.
		/// </summary>
		static Delegate? cb_getPoiLimit;
#pragma warning disable 0169
		static Delegate GetGetPoiLimitHandler ()
		{
			if (cb_getPoiLimit == null)
				cb_getPoiLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoiLimit);
			return cb_getPoiLimit;
		}

		/// <summary>
		/// Java-side entry for getPoiLimit. It returns a new local reference to the peer's boxed
		/// Integer.
		/// </summary>
		static IntPtr n_GetPoiLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PoiLimit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setPoiLimit, whose argument is a java.lang.Integer
		/// reference rather than a primitive int.
		/// </summary>
		static Delegate? cb_setPoiLimit_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetPoiLimit_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPoiLimit_Ljava_lang_Integer_ == null)
				cb_setPoiLimit_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoiLimit_Ljava_lang_Integer_);
			return cb_setPoiLimit_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-side entry for setPoiLimit. It wraps the incoming Integer handle without taking
		/// ownership and assigns the wrapper to the peer's PoiLimit.
		/// </summary>
		static void n_SetPoiLimit_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PoiLimit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getPoiLimit and setPoiLimit. Their signatures use Ljava/lang/Integer;, so a
		/// primitive int signature would not match them.
		/// </summary>
		IntPtr id_getPoiLimit;
		IntPtr id_setPoiLimit_Ljava_lang_Integer_;
		/// <summary>
		/// Uses the boxed Java Integer, so the value can be null, which a primitive int cannot
		/// express. To set a limit of 20, pass new Java.Lang.Integer(20); reading gives back an
		/// Integer wrapper, whose IntValue() yields the number.
		/// </summary>
		public unsafe global::Java.Lang.Integer? PoiLimit {
			get {
				if (id_getPoiLimit == IntPtr.Zero)
					id_getPoiLimit = JNIEnv.GetMethodID (class_ref, "getPoiLimit", "()Ljava/lang/Integer;");
				global::Java.Lang.Integer? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getPoiLimit), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				if (id_setPoiLimit_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setPoiLimit_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setPoiLimit", "(Ljava/lang/Integer;)V");
				JValue* __args = stackalloc JValue [1];
				// null is sent as a zero handle, which Java receives as null. Otherwise the
				// Integer wrapper's own Handle is passed.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setPoiLimit_Ljava_lang_Integer_, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isRotateGesturesEnabled.
		/// </summary>
		static Delegate? cb_isRotateGesturesEnabled;
#pragma warning disable 0169
		static Delegate GetIsRotateGesturesEnabledHandler ()
		{
			if (cb_isRotateGesturesEnabled == null)
				cb_isRotateGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRotateGesturesEnabled);
			return cb_isRotateGesturesEnabled;
		}

		/// <summary>
		/// Java-side entry for isRotateGesturesEnabled, returning the peer's flag.
		/// </summary>
		static bool n_IsRotateGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RotateGesturesEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setRotateGesturesEnabled.
		/// </summary>
		static Delegate? cb_setRotateGesturesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetRotateGesturesEnabled_ZHandler ()
		{
			if (cb_setRotateGesturesEnabled_Z == null)
				cb_setRotateGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRotateGesturesEnabled_Z);
			return cb_setRotateGesturesEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for setRotateGesturesEnabled, assigning p0 to the peer.
		/// </summary>
		static void n_SetRotateGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RotateGesturesEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the rotate gesture getter and setter, filled separately on first use.
		/// </summary>
		IntPtr id_isRotateGesturesEnabled;
		IntPtr id_setRotateGesturesEnabled_Z;
		/// <summary>
		/// Gesture switch on the Java object. Each read or write is a single JNI call on Handle.
		/// </summary>
		public unsafe bool RotateGesturesEnabled {
			get {
				if (id_isRotateGesturesEnabled == IntPtr.Zero)
					id_isRotateGesturesEnabled = JNIEnv.GetMethodID (class_ref, "isRotateGesturesEnabled", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isRotateGesturesEnabled);
				return __ret;
			}
			set {
				if (id_setRotateGesturesEnabled_Z == IntPtr.Zero)
					id_setRotateGesturesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setRotateGesturesEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRotateGesturesEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isScrollGesturesEnabled.
		/// </summary>
		static Delegate? cb_isScrollGesturesEnabled;
#pragma warning disable 0169
		static Delegate GetIsScrollGesturesEnabledHandler ()
		{
			if (cb_isScrollGesturesEnabled == null)
				cb_isScrollGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScrollGesturesEnabled);
			return cb_isScrollGesturesEnabled;
		}

		/// <summary>
		/// Java-side entry for isScrollGesturesEnabled, forwarding to the peer's property.
		/// </summary>
		static bool n_IsScrollGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScrollGesturesEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setScrollGesturesEnabled.
		/// </summary>
		static Delegate? cb_setScrollGesturesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetScrollGesturesEnabled_ZHandler ()
		{
			if (cb_setScrollGesturesEnabled_Z == null)
				cb_setScrollGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScrollGesturesEnabled_Z);
			return cb_setScrollGesturesEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for setScrollGesturesEnabled, writing p0 into the peer.
		/// </summary>
		static void n_SetScrollGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScrollGesturesEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the scroll gesture getter and setter.
		/// </summary>
		IntPtr id_isScrollGesturesEnabled;
		IntPtr id_setScrollGesturesEnabled_Z;
		/// <summary>
		/// Gesture switch that follows the same pattern as RotateGesturesEnabled: a ()Z getter, a
		/// (Z)V setter and no local state.
		/// </summary>
		public unsafe bool ScrollGesturesEnabled {
			get {
				if (id_isScrollGesturesEnabled == IntPtr.Zero)
					id_isScrollGesturesEnabled = JNIEnv.GetMethodID (class_ref, "isScrollGesturesEnabled", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isScrollGesturesEnabled);
				return __ret;
			}
			set {
				if (id_setScrollGesturesEnabled_Z == IntPtr.Zero)
					id_setScrollGesturesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setScrollGesturesEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setScrollGesturesEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getSublayerManager.
		/// </summary>
		static Delegate? cb_getSublayerManager;
#pragma warning disable 0169
		static Delegate GetGetSublayerManagerHandler ()
		{
			if (cb_getSublayerManager == null)
				cb_getSublayerManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSublayerManager);
			return cb_getSublayerManager;
		}

		/// <summary>
		/// Java-side entry for getSublayerManager. The peer's manager is returned to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetSublayerManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SublayerManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSublayerManager, filled on first read.
		/// </summary>
		IntPtr id_getSublayerManager;
		/// <summary>
		/// Returns the sublayer manager that the Java object reports, wrapped as ISublayerManager.
		/// There is no setter.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.ISublayerManager? SublayerManager {
			get {
				if (id_getSublayerManager == IntPtr.Zero)
					id_getSublayerManager = JNIEnv.GetMethodID (class_ref, "getSublayerManager", "()Lcom/yandex/mapkit/map/SublayerManager;");
				global::Com.Yandex.Mapkit.Map.ISublayerManager? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ISublayerManager> (JNIEnv.CallObjectMethod (Handle, id_getSublayerManager), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isTiltGesturesEnabled.
		/// </summary>
		static Delegate? cb_isTiltGesturesEnabled;
#pragma warning disable 0169
		static Delegate GetIsTiltGesturesEnabledHandler ()
		{
			if (cb_isTiltGesturesEnabled == null)
				cb_isTiltGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTiltGesturesEnabled);
			return cb_isTiltGesturesEnabled;
		}

		/// <summary>
		/// Java-side entry for isTiltGesturesEnabled, returning the peer's flag.
		/// </summary>
		static bool n_IsTiltGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TiltGesturesEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setTiltGesturesEnabled.
		/// </summary>
		static Delegate? cb_setTiltGesturesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetTiltGesturesEnabled_ZHandler ()
		{
			if (cb_setTiltGesturesEnabled_Z == null)
				cb_setTiltGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTiltGesturesEnabled_Z);
			return cb_setTiltGesturesEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for setTiltGesturesEnabled, assigning p0 to the peer.
		/// </summary>
		static void n_SetTiltGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TiltGesturesEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the tilt gesture getter and setter.
		/// </summary>
		IntPtr id_isTiltGesturesEnabled;
		IntPtr id_setTiltGesturesEnabled_Z;
		/// <summary>
		/// Gesture switch read and written through JNI on every access.
		/// </summary>
		public unsafe bool TiltGesturesEnabled {
			get {
				if (id_isTiltGesturesEnabled == IntPtr.Zero)
					id_isTiltGesturesEnabled = JNIEnv.GetMethodID (class_ref, "isTiltGesturesEnabled", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isTiltGesturesEnabled);
				return __ret;
			}
			set {
				if (id_setTiltGesturesEnabled_Z == IntPtr.Zero)
					id_setTiltGesturesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setTiltGesturesEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTiltGesturesEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getVisibleRegion.
		/// </summary>
		static Delegate? cb_getVisibleRegion;
#pragma warning disable 0169
		static Delegate GetGetVisibleRegionHandler ()
		{
			if (cb_getVisibleRegion == null)
				cb_getVisibleRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisibleRegion);
			return cb_getVisibleRegion;
		}

		/// <summary>
		/// Java-side entry for getVisibleRegion. It hands the peer's VisibleRegion back to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetVisibleRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VisibleRegion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the argument-free getVisibleRegion, kept apart from the one-argument
		/// visibleRegion lookup further down.
		/// </summary>
		IntPtr id_getVisibleRegion;
		/// <summary>
		/// Region for the current camera, as reported by the Java object. InvokeVisibleRegion
		/// computes a region for a camera position the caller supplies instead; it cannot share
		/// this name because a C# type cannot have a property and a method of the same name.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.VisibleRegion? VisibleRegion {
			get {
				if (id_getVisibleRegion == IntPtr.Zero)
					id_getVisibleRegion = JNIEnv.GetMethodID (class_ref, "getVisibleRegion", "()Lcom/yandex/mapkit/map/VisibleRegion;");
				global::Com.Yandex.Mapkit.Map.VisibleRegion? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (JNIEnv.CallObjectMethod (Handle, id_getVisibleRegion), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isZoomGesturesEnabled.
		/// </summary>
		static Delegate? cb_isZoomGesturesEnabled;
#pragma warning disable 0169
		static Delegate GetIsZoomGesturesEnabledHandler ()
		{
			if (cb_isZoomGesturesEnabled == null)
				cb_isZoomGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsZoomGesturesEnabled);
			return cb_isZoomGesturesEnabled;
		}

		/// <summary>
		/// Java-side entry for isZoomGesturesEnabled, forwarding to the peer.
		/// </summary>
		static bool n_IsZoomGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ZoomGesturesEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setZoomGesturesEnabled.
		/// </summary>
		static Delegate? cb_setZoomGesturesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetZoomGesturesEnabled_ZHandler ()
		{
			if (cb_setZoomGesturesEnabled_Z == null)
				cb_setZoomGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetZoomGesturesEnabled_Z);
			return cb_setZoomGesturesEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for setZoomGesturesEnabled, writing p0 into the peer.
		/// </summary>
		static void n_SetZoomGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZoomGesturesEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the zoom gesture getter and setter.
		/// </summary>
		IntPtr id_isZoomGesturesEnabled;
		IntPtr id_setZoomGesturesEnabled_Z;
		/// <summary>
		/// Last of the gesture switches, following the same ()Z and (Z)V pairing as the other
		/// gesture switches.
		/// </summary>
		public unsafe bool ZoomGesturesEnabled {
			get {
				if (id_isZoomGesturesEnabled == IntPtr.Zero)
					id_isZoomGesturesEnabled = JNIEnv.GetMethodID (class_ref, "isZoomGesturesEnabled", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isZoomGesturesEnabled);
				return __ret;
			}
			set {
				if (id_setZoomGesturesEnabled_Z == IntPtr.Zero)
					id_setZoomGesturesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setZoomGesturesEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setZoomGesturesEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to addCameraListener.
		/// </summary>
		static Delegate? cb_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
#pragma warning disable 0169
		static Delegate GetAddCameraListener_Lcom_yandex_mapkit_map_CameraListener_Handler ()
		{
			if (cb_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_ == null)
				cb_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCameraListener_Lcom_yandex_mapkit_map_CameraListener_);
			return cb_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
		}

		/// <summary>
		/// Java-side entry for addCameraListener. It wraps the incoming listener handle as
		/// ICameraListener without taking ownership and registers it with the peer.
		/// </summary>
		static void n_AddCameraListener_Lcom_yandex_mapkit_map_CameraListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.ICameraListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICameraListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddCameraListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addCameraListener, filled on the first registration.
		/// </summary>
		IntPtr id_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
		/// <summary>
		/// Registers a camera listener with the Java object by passing the Java peer of the
		/// listener, not a copy. Pass that same managed instance to RemoveCameraListener, so that
		/// the same Java object is handed over for removal.
		/// </summary>
		public unsafe void AddCameraListener (global::Com.Yandex.Mapkit.Map.ICameraListener p0)
		{
			if (id_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_ == IntPtr.Zero)
				id_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_ = JNIEnv.GetMethodID (class_ref, "addCameraListener", "(Lcom/yandex/mapkit/map/CameraListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is cast to Java.Lang.Object to get its Handle, so it must be a
			// Java-bound object such as a class derived from Java.Lang.Object. A null listener is
			// sent as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to the addGeoJSONLayer overload whose fourth parameter is
		/// a TileProvider. Its partner overload, which takes a UrlProvider in that position, has
		/// its own cache below.
		/// </summary>
		static Delegate? cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the seven-argument n_ method. The delegate type must list seven
		/// IntPtr parameters after the environment and receiver pointers, plus an IntPtr result.
		/// </summary>
		static Delegate GetAddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_Handler ()
		{
			if (cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ == null)
				cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_L) n_AddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_);
			return cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for the TileProvider overload of addGeoJSONLayer. It converts each of
		/// the seven borrowed handles to a managed value, calls the peer and returns the resulting
		/// layer as a new local reference.
		/// </summary>
		static IntPtr n_AddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads the Java string into a C# string without releasing the caller's
			// reference, because DoNotTransfer leaves ownership with Java.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Object arguments are wrapped with DoNotTransfer: the references belong to the Java
			// caller's frame and must outlive this call.
			global::Com.Yandex.Mapkit.Layers.LayerOptions? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Tiles.ITileProvider? p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Tiles.ITileProvider> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Images.IImageUrlProvider? p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (native_p5, JniHandleOwnership.DoNotTransfer);
			// JavaList<ZoomRange>.FromJniHandle exposes the Java list as an IList of ZoomRange,
			// again without taking ownership of the reference.
			global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.ZoomRange>? p6 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.ZoomRange>.FromJniHandle (native_p6, JniHandleOwnership.DoNotTransfer);
			// Slots p3 and p5 keep their nullable types to match the parameters of the IMap
			// method; the others are asserted non-null for the call. The returned layer is handed
			// back as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddGeoJSONLayer (p0!, p1!, p2!, p3, p4!, p5, p6!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for this overload. Its signature text differs from the UrlProvider overload
		/// only in the fourth parameter's type, so each overload resolves and caches its own ID.
		/// </summary>
		IntPtr id_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
		/// <summary>
		/// Creates a GeoJSON layer on the Java object. The seven arguments go in declaration order:
		/// two strings, layer options, tile provider, image URL provider, projection and a list of
		/// zoom ranges. The Java method returns a layer object, wrapped here as ILayer.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Layers.ILayer? AddGeoJSONLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions? p2, global::Com.Yandex.Mapkit.Tiles.ITileProvider? p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? p5, global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.ZoomRange>? p6)
		{
			if (id_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ == IntPtr.Zero)
				id_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addGeoJSONLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/TileProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;Ljava/util/List;)Lcom/yandex/mapkit/layers/Layer;");
			// Each string becomes a new Java string local reference. Those references are not
			// owned by any wrapper, so they are deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The zoom range list is turned into a Java list local reference for slot 6, and that
			// reference is also deleted after the call.
			IntPtr native_p6 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.ZoomRange>.ToLocalJniHandle (p6);
			// Seven stack slots, indices 0 to 6, matching the seven parameters in the JNI
			// signature: the strings go in slots 0 and 1, wrapper handles in 2 to 5 and the list
			// in 6.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Wrapper arguments pass their existing Handle, or a zero handle for null. Those
			// references stay owned by their wrappers, so none of them is deleted here.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JValue (native_p6);
			// The layer reference returned by Java goes to GetObject through TransferLocalRef, so
			// it is not deleted by hand.
			global::Com.Yandex.Mapkit.Layers.ILayer? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (JNIEnv.CallObjectMethod (Handle, id_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// The three temporaries from NewString and ToLocalJniHandle are released only after
			// the call has returned and the result has been wrapped, since Java reads them during
			// the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to the UrlProvider overload of addGeoJSONLayer.
		/// </summary>
		static Delegate? cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_Handler ()
		{
			if (cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ == null)
				cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_L) n_AddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_);
			return cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for the UrlProvider overload. It works the same way as the TileProvider
		/// entry above, but wraps the fourth handle as IUrlProvider.
		/// </summary>
		static IntPtr n_AddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Layers.LayerOptions? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The fourth argument is wrapped as IUrlProvider. This type difference is what tells
			// the two overloads apart.
			global::Com.Yandex.Mapkit.Tiles.IUrlProvider? p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Tiles.IUrlProvider> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Images.IImageUrlProvider? p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.ZoomRange>? p6 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.ZoomRange>.FromJniHandle (native_p6, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddGeoJSONLayer (p0!, p1!, p2!, p3, p4!, p5, p6!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the UrlProvider overload, stored apart because JNI resolves each signature
		/// to its own ID.
		/// </summary>
		IntPtr id_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
		/// <summary>
		/// Overload chosen at compile time from the static type of the fourth argument. A bare null
		/// literal in that position matches both ITileProvider and IUrlProvider and is ambiguous,
		/// so a null provider needs a cast to pick an overload.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Layers.ILayer? AddGeoJSONLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions? p2, global::Com.Yandex.Mapkit.Tiles.IUrlProvider? p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? p5, global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.ZoomRange>? p6)
		{
			if (id_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ == IntPtr.Zero)
				id_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addGeoJSONLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/UrlProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;Ljava/util/List;)Lcom/yandex/mapkit/layers/Layer;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The zoom range list becomes a temporary Java list reference for slot 6, released
			// after the call along with the two strings.
			IntPtr native_p6 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.ZoomRange>.ToLocalJniHandle (p6);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JValue (native_p6);
			// Calls the UrlProvider signature with the same seven-slot layout as the TileProvider
			// overload. Ownership of the returned layer reference passes to GetObject.
			global::Com.Yandex.Mapkit.Layers.ILayer? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (JNIEnv.CallObjectMethod (Handle, id_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// All three temporary references are released, in the order they were created.
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to addInertiaMoveListener.
		/// </summary>
		static Delegate? cb_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
#pragma warning disable 0169
		static Delegate GetAddInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_Handler ()
		{
			if (cb_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ == null)
				cb_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_);
			return cb_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
		}

		/// <summary>
		/// Java-side entry for addInertiaMoveListener. It wraps the borrowed listener handle and
		/// registers it with the peer.
		/// </summary>
		static void n_AddInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddInertiaMoveListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addInertiaMoveListener.
		/// </summary>
		IntPtr id_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
		/// <summary>
		/// Registers an inertia move listener by passing its Java peer handle. Removing it later
		/// uses RemoveInertiaMoveListener with the same instance.
		/// </summary>
		public unsafe void AddInertiaMoveListener (global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0)
		{
			if (id_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ == IntPtr.Zero)
				id_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ = JNIEnv.GetMethodID (class_ref, "addInertiaMoveListener", "(Lcom/yandex/mapkit/map/InertiaMoveListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to addInputListener.
		/// </summary>
		static Delegate? cb_addInputListener_Lcom_yandex_mapkit_map_InputListener_;
#pragma warning disable 0169
		static Delegate GetAddInputListener_Lcom_yandex_mapkit_map_InputListener_Handler ()
		{
			if (cb_addInputListener_Lcom_yandex_mapkit_map_InputListener_ == null)
				cb_addInputListener_Lcom_yandex_mapkit_map_InputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInputListener_Lcom_yandex_mapkit_map_InputListener_);
			return cb_addInputListener_Lcom_yandex_mapkit_map_InputListener_;
		}

		/// <summary>
		/// Java-side entry for addInputListener. It wraps the incoming handle as IInputListener and
		/// forwards it to the peer.
		/// </summary>
		static void n_AddInputListener_Lcom_yandex_mapkit_map_InputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IInputListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInputListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddInputListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addInputListener.
		/// </summary>
		IntPtr id_addInputListener_Lcom_yandex_mapkit_map_InputListener_;
		/// <summary>
		/// Registers an input listener with the Java object. As with the other add methods, the
		/// listener's Handle is passed directly and nothing is created or deleted here.
		/// </summary>
		public unsafe void AddInputListener (global::Com.Yandex.Mapkit.Map.IInputListener p0)
		{
			if (id_addInputListener_Lcom_yandex_mapkit_map_InputListener_ == IntPtr.Zero)
				id_addInputListener_Lcom_yandex_mapkit_map_InputListener_ = JNIEnv.GetMethodID (class_ref, "addInputListener", "(Lcom/yandex/mapkit/map/InputListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addInputListener_Lcom_yandex_mapkit_map_InputListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to the TileProvider overload of addLayer, which takes six
		/// arguments rather than the seven of addGeoJSONLayer.
		/// </summary>
		static Delegate? cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
#pragma warning disable 0169
		static Delegate GetAddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Handler ()
		{
			if (cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ == null)
				cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_AddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_);
			return cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
		}

		/// <summary>
		/// Java-side entry for the TileProvider overload of addLayer. It converts the six borrowed
		/// handles, calls the peer and returns the new layer as a local reference.
		/// </summary>
		static IntPtr n_AddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Layers.LayerOptions? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Tiles.ITileProvider? p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Tiles.ITileProvider> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Images.IImageUrlProvider? p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Forwards with the same nullability pattern as addGeoJSONLayer: p3 and p5 stay
			// nullable and the rest are asserted non-null.
			return JNIEnv.ToLocalJniHandle (__this.AddLayer (p0!, p1!, p2!, p3, p4!, p5));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the TileProvider overload of addLayer.
		/// </summary>
		IntPtr id_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
		/// <summary>
		/// Adds a layer using the same parameter list as AddGeoJSONLayer but without the zoom range
		/// list, so it needs six slots instead of seven.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Layers.ILayer? AddLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions? p2, global::Com.Yandex.Mapkit.Tiles.ITileProvider? p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? p5)
		{
			if (id_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ == IntPtr.Zero)
				id_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ = JNIEnv.GetMethodID (class_ref, "addLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/TileProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;)Lcom/yandex/mapkit/layers/Layer;");
			// Only the two strings need temporary Java references here, since there is no list
			// argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Six slots, indices 0 to 5, matching the order of the signature: strings, options,
			// tile provider, image URL provider, projection.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			// The returned layer reference is owned by GetObject through TransferLocalRef.
			global::Com.Yandex.Mapkit.Layers.ILayer? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (JNIEnv.CallObjectMethod (Handle, id_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the two string references are deleted. Handles taken from wrappers remain owned
			// by those wrappers.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to the UrlProvider overload of addLayer.
		/// </summary>
		static Delegate? cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
#pragma warning disable 0169
		static Delegate GetAddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Handler ()
		{
			if (cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ == null)
				cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_AddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_);
			return cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
		}

		/// <summary>
		/// Java-side entry for the UrlProvider overload of addLayer, with six borrowed handles
		/// converted as in the TileProvider form.
		/// </summary>
		static IntPtr n_AddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Layers.LayerOptions? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The fourth handle is wrapped as IUrlProvider, which picks this overload on the
			// managed side.
			global::Com.Yandex.Mapkit.Tiles.IUrlProvider? p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Tiles.IUrlProvider> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Images.IImageUrlProvider? p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (native_p5, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddLayer (p0!, p1!, p2!, p3, p4!, p5));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the UrlProvider overload of addLayer.
		/// </summary>
		IntPtr id_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
		/// <summary>
		/// UrlProvider form of AddLayer. As with AddGeoJSONLayer, a null fourth argument needs a
		/// cast, because a bare null matches both overloads.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Layers.ILayer? AddLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions? p2, global::Com.Yandex.Mapkit.Tiles.IUrlProvider? p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? p5)
		{
			if (id_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ == IntPtr.Zero)
				id_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ = JNIEnv.GetMethodID (class_ref, "addLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/UrlProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;)Lcom/yandex/mapkit/layers/Layer;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			// Calls the UrlProvider signature with the six-slot array. The returned reference is
			// given to GetObject.
			global::Com.Yandex.Mapkit.Layers.ILayer? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (JNIEnv.CallObjectMethod (Handle, id_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to addMapObjectLayer.
		/// </summary>
		static Delegate? cb_addMapObjectLayer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddMapObjectLayer_Ljava_lang_String_Handler ()
		{
			if (cb_addMapObjectLayer_Ljava_lang_String_ == null)
				cb_addMapObjectLayer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddMapObjectLayer_Ljava_lang_String_);
			return cb_addMapObjectLayer_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for addMapObjectLayer. It reads the borrowed string, calls the peer and
		/// returns the new collection as a local reference.
		/// </summary>
		static IntPtr n_AddMapObjectLayer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java string references are converted with GetString, and the result of the peer's
			// AddMapObjectLayer is handed back through ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.AddMapObjectLayer (p0!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addMapObjectLayer.
		/// </summary>
		IntPtr id_addMapObjectLayer_Ljava_lang_String_;
		/// <summary>
		/// Asks the Java object to add a map object layer named by the string, and wraps the
		/// collection that Java returns as IMapObjectCollection.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IMapObjectCollection? AddMapObjectLayer (string p0)
		{
			if (id_addMapObjectLayer_Ljava_lang_String_ == IntPtr.Zero)
				id_addMapObjectLayer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addMapObjectLayer", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/MapObjectCollection;");
			// The string becomes a temporary Java reference, which is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned collection reference is owned by GetObject through TransferLocalRef.
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (JNIEnv.CallObjectMethod (Handle, id_addMapObjectLayer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary string reference is released after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to addTapListener.
		/// </summary>
		static Delegate? cb_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetAddTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_Handler ()
		{
			if (cb_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ == null)
				cb_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_);
			return cb_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
		}

		/// <summary>
		/// Java-side entry for addTapListener. It wraps the handle as IGeoObjectTapListener and
		/// registers it with the peer.
		/// </summary>
		static void n_AddTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddTapListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addTapListener. Its signature names the GeoObjectTapListener type from the
		/// layers package, not the map package that the other listener types come from.
		/// </summary>
		IntPtr id_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
		/// <summary>
		/// Registers a geo object tap listener by passing its Java peer handle. Use the same
		/// instance with RemoveTapListener.
		/// </summary>
		public unsafe void AddTapListener (global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0)
		{
			if (id_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ == IntPtr.Zero)
				id_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "addTapListener", "(Lcom/yandex/mapkit/layers/GeoObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to the one-argument cameraPosition. Three overloads of
		/// cameraPosition exist, and each has its own cache, handler, entry method and ID.
		/// </summary>
		static Delegate? cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_;
#pragma warning disable 0169
		static Delegate GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Handler ()
		{
			if (cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_ == null)
				cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_);
			return cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_;
		}

		/// <summary>
		/// Java-side entry for cameraPosition(BoundingBox). It wraps the box, asks the peer for a
		/// matching position and returns that as a new local reference.
		/// </summary>
		static IntPtr n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bounding box is borrowed with DoNotTransfer, since the reference belongs to the
			// Java caller.
			global::Com.Yandex.Mapkit.Geometry.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeCameraPosition (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cameraPosition(BoundingBox). This ID cannot be reused for the other
		/// overloads, because JNI keys method IDs on the full signature.
		/// </summary>
		IntPtr id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_;
		/// <summary>
		/// Computes a camera position for a bounding box through the Java object. The method is
		/// named InvokeCameraPosition because a method and the CameraPosition property cannot share
		/// one name in a C# type.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.CameraPosition? InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0)
		{
			if (id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_ == IntPtr.Zero)
				id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_ = JNIEnv.GetMethodID (class_ref, "cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/map/CameraPosition;");
			JValue* __args = stackalloc JValue [1];
			// The box goes in by its wrapper Handle, or as a zero handle if it is null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Yandex.Mapkit.Map.CameraPosition? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (JNIEnv.CallObjectMethod (Handle, id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the two-argument cameraPosition(BoundingBox, ScreenRect).
		/// </summary>
		static Delegate? cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_;
#pragma warning disable 0169
		static Delegate GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_Handler ()
		{
			if (cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_ == null)
				cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_);
			return cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_;
		}

		/// <summary>
		/// Java-side entry for the two-argument form. It wraps both borrowed handles, and the
		/// screen rectangle may be null.
		/// </summary>
		static IntPtr n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The ScreenRect stays nullable and is passed to the peer as received.
			global::Com.Yandex.Mapkit.ScreenRect? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeCameraPosition (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cameraPosition(BoundingBox, ScreenRect).
		/// </summary>
		IntPtr id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_;
		/// <summary>
		/// Same computation as the one-argument form, with a screen rectangle added as a second
		/// argument.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.CameraPosition? InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0, global::Com.Yandex.Mapkit.ScreenRect? p1)
		{
			if (id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_ == IntPtr.Zero)
				id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_ = JNIEnv.GetMethodID (class_ref, "cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;Lcom/yandex/mapkit/ScreenRect;)Lcom/yandex/mapkit/map/CameraPosition;");
			// Two slots: the box in slot 0 and the rectangle in slot 1, each a Handle or zero.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Yandex.Mapkit.Map.CameraPosition? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (JNIEnv.CallObjectMethod (Handle, id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the four-argument cameraPosition, which takes two floats between the
		/// box and the rectangle.
		/// </summary>
		static Delegate? cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_;
#pragma warning disable 0169
		static Delegate GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_Handler ()
		{
			if (cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_ == null)
				cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFFL_L) n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_);
			return cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_;
		}

		/// <summary>
		/// Java-side entry for the four-argument form. The two floats arrive as primitives in p1
		/// and p2, and only the box and the rectangle need wrapping.
		/// </summary>
		static IntPtr n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, IntPtr native_p3)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.ScreenRect? p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards the arguments in their original order: box, two floats, rectangle.
			return JNIEnv.ToLocalJniHandle (__this.InvokeCameraPosition (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (BoundingBox, float, float, ScreenRect) signature, spelled FF between
		/// the two object types.
		/// </summary>
		IntPtr id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_;
		/// <summary>
		/// Four-argument form of InvokeCameraPosition. The two float values are passed straight
		/// through to Java with no conversion.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.CameraPosition? InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0, float p1, float p2, global::Com.Yandex.Mapkit.ScreenRect? p3)
		{
			if (id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_ == IntPtr.Zero)
				id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_ = JNIEnv.GetMethodID (class_ref, "cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;FFLcom/yandex/mapkit/ScreenRect;)Lcom/yandex/mapkit/map/CameraPosition;");
			// Four slots in signature order: box in slot 0, the floats in slots 1 and 2, rectangle
			// in slot 3. Passing 30f and 45f, for example, fills slots 1 and 2 with exactly those
			// values.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// JValue(float) stores a JNI float, matching the F entries in the signature.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			global::Com.Yandex.Mapkit.Map.CameraPosition? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (JNIEnv.CallObjectMethod (Handle, id_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to deselectGeoObject.
		/// </summary>
		static Delegate? cb_deselectGeoObject;
#pragma warning disable 0169
		static Delegate GetDeselectGeoObjectHandler ()
		{
			if (cb_deselectGeoObject == null)
				cb_deselectGeoObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeselectGeoObject);
			return cb_deselectGeoObject;
		}

		/// <summary>
		/// Java-side entry for deselectGeoObject. It takes no arguments and returns nothing, so it
		/// only resolves the peer and forwards the call.
		/// </summary>
		static void n_DeselectGeoObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeselectGeoObject ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deselectGeoObject.
		/// </summary>
		IntPtr id_deselectGeoObject;
		/// <summary>
		/// Asks the Java object to clear its selection. With no arguments, CallVoidMethod is used
		/// without an argument array.
		/// </summary>
		public unsafe void DeselectGeoObject ()
		{
			if (id_deselectGeoObject == IntPtr.Zero)
				id_deselectGeoObject = JNIEnv.GetMethodID (class_ref, "deselectGeoObject", "()V");
			JNIEnv.CallVoidMethod (Handle, id_deselectGeoObject);
		}

		/// <summary>
		/// Delegate cache for Java calls to the one-argument move.
		/// </summary>
		static Delegate? cb_move_Lcom_yandex_mapkit_map_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetMove_Lcom_yandex_mapkit_map_CameraPosition_Handler ()
		{
			if (cb_move_Lcom_yandex_mapkit_map_CameraPosition_ == null)
				cb_move_Lcom_yandex_mapkit_map_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Move_Lcom_yandex_mapkit_map_CameraPosition_);
			return cb_move_Lcom_yandex_mapkit_map_CameraPosition_;
		}

		/// <summary>
		/// Java-side entry for move(CameraPosition). It wraps the borrowed position and calls the
		/// peer's Move.
		/// </summary>
		static void n_Move_Lcom_yandex_mapkit_map_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.CameraPosition? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Move (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for move(CameraPosition). The three-argument move has a separate ID.
		/// </summary>
		IntPtr id_move_Lcom_yandex_mapkit_map_CameraPosition_;
		/// <summary>
		/// Moves the camera to the given position with a single call and nothing returned. Null is
		/// sent as a zero handle.
		/// </summary>
		public unsafe void Move (global::Com.Yandex.Mapkit.Map.CameraPosition? p0)
		{
			if (id_move_Lcom_yandex_mapkit_map_CameraPosition_ == IntPtr.Zero)
				id_move_Lcom_yandex_mapkit_map_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "move", "(Lcom/yandex/mapkit/map/CameraPosition;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_move_Lcom_yandex_mapkit_map_CameraPosition_, __args);
		}

		/// <summary>
		/// Delegate cache for the three-argument move, which also takes an animation and a
		/// callback.
		/// </summary>
		static Delegate? cb_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_;
#pragma warning disable 0169
		static Delegate GetMove_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_Handler ()
		{
			if (cb_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_ == null)
				cb_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_);
			return cb_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_;
		}

		/// <summary>
		/// Java-side entry for move(CameraPosition, Animation, CameraCallback). All three borrowed
		/// handles are wrapped with DoNotTransfer and passed to the peer, which may receive nulls.
		/// </summary>
		static void n_Move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.CameraPosition? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Animation? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback type is nested inside IMap as ICameraCallback, matching the nested Java
			// type Map$CameraCallback in the signature.
			global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Move (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the three-argument move. Its signature refers to the nested callback class
		/// with a $ separator, as JNI requires for nested types.
		/// </summary>
		IntPtr id_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_;
		/// <summary>
		/// Moves the camera with an animation and an optional completion callback. The callback's
		/// Java peer is what Java holds on to, so its managed wrapper must be a Java-bound object.
		/// </summary>
		public unsafe void Move (global::Com.Yandex.Mapkit.Map.CameraPosition? p0, global::Com.Yandex.Mapkit.Animation? p1, global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback? p2)
		{
			if (id_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_ == IntPtr.Zero)
				id_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_ = JNIEnv.GetMethodID (class_ref, "move", "(Lcom/yandex/mapkit/map/CameraPosition;Lcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Map$CameraCallback;)V");
			// Three slots in order: position, animation, callback. Each is a wrapper Handle or
			// zero for null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to projection.
		/// </summary>
		static Delegate? cb_projection;
#pragma warning disable 0169
		static Delegate GetProjectionHandler ()
		{
			if (cb_projection == null)
				cb_projection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Projection);
			return cb_projection;
		}

		/// <summary>
		/// Java-side entry for projection. It returns the peer's projection as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Projection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Projection ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for projection.
		/// </summary>
		IntPtr id_projection;
		/// <summary>
		/// Exposed as a method rather than a property, in line with the Java method name
		/// projection, which has no get prefix. Each call asks Java again and wraps the result as
		/// IProjection.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? Projection ()
		{
			if (id_projection == IntPtr.Zero)
				id_projection = JNIEnv.GetMethodID (class_ref, "projection", "()Lcom/yandex/mapkit/geometry/geo/Projection;");
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (JNIEnv.CallObjectMethod (Handle, id_projection), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to removeCameraListener.
		/// </summary>
		static Delegate? cb_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
#pragma warning disable 0169
		static Delegate GetRemoveCameraListener_Lcom_yandex_mapkit_map_CameraListener_Handler ()
		{
			if (cb_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_ == null)
				cb_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCameraListener_Lcom_yandex_mapkit_map_CameraListener_);
			return cb_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
		}

		/// <summary>
		/// Java-side entry for removeCameraListener. It wraps the handle and asks the peer to
		/// remove it.
		/// </summary>
		static void n_RemoveCameraListener_Lcom_yandex_mapkit_map_CameraListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.ICameraListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICameraListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveCameraListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeCameraListener.
		/// </summary>
		IntPtr id_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
		/// <summary>
		/// Unregisters a camera listener by passing its Java peer handle. Passing the instance that
		/// was given to AddCameraListener hands over the same Java object.
		/// </summary>
		public unsafe void RemoveCameraListener (global::Com.Yandex.Mapkit.Map.ICameraListener p0)
		{
			if (id_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_ == IntPtr.Zero)
				id_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_ = JNIEnv.GetMethodID (class_ref, "removeCameraListener", "(Lcom/yandex/mapkit/map/CameraListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to removeInertiaMoveListener.
		/// </summary>
		static Delegate? cb_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
#pragma warning disable 0169
		static Delegate GetRemoveInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_Handler ()
		{
			if (cb_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ == null)
				cb_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_);
			return cb_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
		}

		/// <summary>
		/// Java-side entry for removeInertiaMoveListener, forwarding the wrapped listener to the
		/// peer.
		/// </summary>
		static void n_RemoveInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveInertiaMoveListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeInertiaMoveListener.
		/// </summary>
		IntPtr id_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
		/// <summary>
		/// Counterpart to AddInertiaMoveListener; it passes the same kind of handle.
		/// </summary>
		public unsafe void RemoveInertiaMoveListener (global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0)
		{
			if (id_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ == IntPtr.Zero)
				id_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ = JNIEnv.GetMethodID (class_ref, "removeInertiaMoveListener", "(Lcom/yandex/mapkit/map/InertiaMoveListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to removeInputListener.
		/// </summary>
		static Delegate? cb_removeInputListener_Lcom_yandex_mapkit_map_InputListener_;
#pragma warning disable 0169
		static Delegate GetRemoveInputListener_Lcom_yandex_mapkit_map_InputListener_Handler ()
		{
			if (cb_removeInputListener_Lcom_yandex_mapkit_map_InputListener_ == null)
				cb_removeInputListener_Lcom_yandex_mapkit_map_InputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveInputListener_Lcom_yandex_mapkit_map_InputListener_);
			return cb_removeInputListener_Lcom_yandex_mapkit_map_InputListener_;
		}

		/// <summary>
		/// Java-side entry for removeInputListener, forwarding the wrapped listener to the peer.
		/// </summary>
		static void n_RemoveInputListener_Lcom_yandex_mapkit_map_InputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IInputListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInputListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveInputListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeInputListener.
		/// </summary>
		IntPtr id_removeInputListener_Lcom_yandex_mapkit_map_InputListener_;
		/// <summary>
		/// Counterpart to AddInputListener; the listener's Handle identifies the object to Java.
		/// </summary>
		public unsafe void RemoveInputListener (global::Com.Yandex.Mapkit.Map.IInputListener p0)
		{
			if (id_removeInputListener_Lcom_yandex_mapkit_map_InputListener_ == IntPtr.Zero)
				id_removeInputListener_Lcom_yandex_mapkit_map_InputListener_ = JNIEnv.GetMethodID (class_ref, "removeInputListener", "(Lcom/yandex/mapkit/map/InputListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeInputListener_Lcom_yandex_mapkit_map_InputListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to removeTapListener.
		/// </summary>
		static Delegate? cb_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetRemoveTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_Handler ()
		{
			if (cb_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ == null)
				cb_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_);
			return cb_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
		}

		/// <summary>
		/// Java-side entry for removeTapListener, forwarding the wrapped GeoObjectTapListener to
		/// the peer.
		/// </summary>
		static void n_RemoveTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveTapListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeTapListener.
		/// </summary>
		IntPtr id_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
		/// <summary>
		/// Counterpart to AddTapListener, using the same layers package listener type in its
		/// signature.
		/// </summary>
		public unsafe void RemoveTapListener (global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0)
		{
			if (id_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ == IntPtr.Zero)
				id_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "removeTapListener", "(Lcom/yandex/mapkit/layers/GeoObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to resetMapStyles.
		/// </summary>
		static Delegate? cb_resetMapStyles;
#pragma warning disable 0169
		static Delegate GetResetMapStylesHandler ()
		{
			if (cb_resetMapStyles == null)
				cb_resetMapStyles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetMapStyles);
			return cb_resetMapStyles;
		}

		/// <summary>
		/// Java-side entry for resetMapStyles, with no arguments and no result.
		/// </summary>
		static void n_ResetMapStyles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetMapStyles ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for resetMapStyles.
		/// </summary>
		IntPtr id_resetMapStyles;
		/// <summary>
		/// Asks the Java object to reset its styles. It takes no arguments and returns no result,
		/// unlike SetMapStyle, which reports a boolean.
		/// </summary>
		public unsafe void ResetMapStyles ()
		{
			if (id_resetMapStyles == IntPtr.Zero)
				id_resetMapStyles = JNIEnv.GetMethodID (class_ref, "resetMapStyles", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resetMapStyles);
		}

		/// <summary>
		/// Delegate cache for Java calls to selectGeoObject.
		/// </summary>
		static Delegate? cb_selectGeoObject_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelectGeoObject_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_selectGeoObject_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_selectGeoObject_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SelectGeoObject_Ljava_lang_String_Ljava_lang_String_);
			return cb_selectGeoObject_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for selectGeoObject. It reads two borrowed Java strings and forwards
		/// them to the peer.
		/// </summary>
		static void n_SelectGeoObject_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SelectGeoObject (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for selectGeoObject(String, String).
		/// </summary>
		IntPtr id_selectGeoObject_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Passes two strings to the Java object's selectGeoObject, in the order given.
		/// </summary>
		public unsafe void SelectGeoObject (string p0, string p1)
		{
			if (id_selectGeoObject_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_selectGeoObject_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "selectGeoObject", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become temporary Java references, and both are released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The call runs before any cleanup, since Java reads both string references during it.
			JNIEnv.CallVoidMethod (Handle, id_selectGeoObject_Ljava_lang_String_Ljava_lang_String_, __args);
			// Releases the string references in the order they were created. No result needs to be
			// wrapped first.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for Java calls to set2DMode.
		/// </summary>
		static Delegate? cb_set2DMode_Z;
#pragma warning disable 0169
		static Delegate GetSet2DMode_ZHandler ()
		{
			if (cb_set2DMode_Z == null)
				cb_set2DMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Set2DMode_Z);
			return cb_set2DMode_Z;
		}

		/// <summary>
		/// Java-side entry for set2DMode, passing the primitive boolean to the peer.
		/// </summary>
		static void n_Set2DMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Set2DMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for set2DMode.
		/// </summary>
		IntPtr id_set2DMode_Z;
		/// <summary>
		/// Write-only switch exposed as a method: there is no matching getter here, so the current
		/// setting cannot be read back through this class.
		/// </summary>
		public unsafe void Set2DMode (bool p0)
		{
			if (id_set2DMode_Z == IntPtr.Zero)
				id_set2DMode_Z = JNIEnv.GetMethodID (class_ref, "set2DMode", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_set2DMode_Z, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to setBuildingsHeightScale, whose two float arguments need
		/// no conversion.
		/// </summary>
		static Delegate? cb_setBuildingsHeightScale_FF;
#pragma warning disable 0169
		static Delegate GetSetBuildingsHeightScale_FFHandler ()
		{
			if (cb_setBuildingsHeightScale_FF == null)
				cb_setBuildingsHeightScale_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetBuildingsHeightScale_FF);
			return cb_setBuildingsHeightScale_FF;
		}

		/// <summary>
		/// Java-side entry for setBuildingsHeightScale. Both floats arrive as primitives and are
		/// forwarded as they are.
		/// </summary>
		static void n_SetBuildingsHeightScale_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBuildingsHeightScale (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setBuildingsHeightScale, with the signature (FF)V.
		/// </summary>
		IntPtr id_setBuildingsHeightScale_FF;
		/// <summary>
		/// Sends two float values to the Java object in argument order. Calling it with 0.5f and 1f
		/// puts 0.5 in slot 0 and 1.0 in slot 1.
		/// </summary>
		public unsafe void SetBuildingsHeightScale (float p0, float p1)
		{
			if (id_setBuildingsHeightScale_FF == IntPtr.Zero)
				id_setBuildingsHeightScale_FF = JNIEnv.GetMethodID (class_ref, "setBuildingsHeightScale", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setBuildingsHeightScale_FF, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to setMapLoadedListener.
		/// </summary>
		static Delegate? cb_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_;
#pragma warning disable 0169
		static Delegate GetSetMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_Handler ()
		{
			if (cb_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_ == null)
				cb_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_);
			return cb_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_;
		}

		/// <summary>
		/// Java-side entry for setMapLoadedListener. It wraps the borrowed handle as
		/// IMapLoadedListener and passes it to the peer.
		/// </summary>
		static void n_SetMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapLoadedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapLoadedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMapLoadedListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setMapLoadedListener.
		/// </summary>
		IntPtr id_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_;
		/// <summary>
		/// Hands a loaded listener to the Java object. This is a set call rather than an add call,
		/// and there is no matching remove method in this class.
		/// </summary>
		public unsafe void SetMapLoadedListener (global::Com.Yandex.Mapkit.Map.IMapLoadedListener p0)
		{
			if (id_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_ == IntPtr.Zero)
				id_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_ = JNIEnv.GetMethodID (class_ref, "setMapLoadedListener", "(Lcom/yandex/mapkit/map/MapLoadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument setMapStyle, which takes an int before the string
		/// and returns a boolean.
		/// </summary>
		static Delegate? cb_setMapStyle_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMapStyle_ILjava_lang_String_Handler ()
		{
			if (cb_setMapStyle_ILjava_lang_String_ == null)
				cb_setMapStyle_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetMapStyle_ILjava_lang_String_);
			return cb_setMapStyle_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setMapStyle(int, String). The int arrives as a primitive and only
		/// the string needs conversion; the peer's boolean result goes straight back to Java.
		/// </summary>
		static bool n_SetMapStyle_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SetMapStyle (p0, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setMapStyle(int, String). Its signature (ILjava/lang/String;)Z differs
		/// from the one-argument overload, so it has its own ID.
		/// </summary>
		IntPtr id_setMapStyle_ILjava_lang_String_;
		/// <summary>
		/// Sends an integer and a style string to the Java object and returns the boolean that Java
		/// reports.
		/// </summary>
		public unsafe bool SetMapStyle (int p0, string p1)
		{
			if (id_setMapStyle_ILjava_lang_String_ == IntPtr.Zero)
				id_setMapStyle_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMapStyle", "(ILjava/lang/String;)Z");
			// The style string becomes a temporary Java reference, which is released once the call
			// has returned.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The boolean result is captured before the string reference is deleted, so the
			// cleanup cannot affect what is returned.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setMapStyle_ILjava_lang_String_, __args);
			// Deletes the temporary string, the only reference this method created.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the one-argument setMapStyle.
		/// </summary>
		static Delegate? cb_setMapStyle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMapStyle_Ljava_lang_String_Handler ()
		{
			if (cb_setMapStyle_Ljava_lang_String_ == null)
				cb_setMapStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetMapStyle_Ljava_lang_String_);
			return cb_setMapStyle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setMapStyle(String). It reads the borrowed string and returns the
		/// peer's boolean result.
		/// </summary>
		static bool n_SetMapStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetMapStyle (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setMapStyle(String).
		/// </summary>
		IntPtr id_setMapStyle_Ljava_lang_String_;
		/// <summary>
		/// One-argument form of SetMapStyle. Like the two-argument form, it creates one temporary
		/// string reference and returns the boolean from Java.
		/// </summary>
		public unsafe bool SetMapStyle (string p0)
		{
			if (id_setMapStyle_Ljava_lang_String_ == IntPtr.Zero)
				id_setMapStyle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMapStyle", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setMapStyle_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to setTiltFunction.
		/// </summary>
		static Delegate? cb_setTiltFunction_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTiltFunction_Ljava_util_List_Handler ()
		{
			if (cb_setTiltFunction_Ljava_util_List_ == null)
				cb_setTiltFunction_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTiltFunction_Ljava_util_List_);
			return cb_setTiltFunction_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for setTiltFunction. It wraps the borrowed Java list as an IList of
		/// PointF and passes it to the peer.
		/// </summary>
		static void n_SetTiltFunction_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the list reference with the Java caller, and the IList is used
			// only for the duration of this call.
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF> p0 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTiltFunction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTiltFunction. Its signature takes a plain java.util.List, so the
		/// element type is not checked by JNI and rests on the C# parameter type alone.
		/// </summary>
		IntPtr id_setTiltFunction_Ljava_util_List_;
		/// <summary>
		/// Sends a list of Android PointF values to the Java object as a java.util.List.
		/// </summary>
		public unsafe void SetTiltFunction (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> p0)
		{
			if (id_setTiltFunction_Ljava_util_List_ == IntPtr.Zero)
				id_setTiltFunction_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setTiltFunction", "(Ljava/util/List;)V");
			// ToLocalJniHandle produces a Java list reference for the points. It is a local
			// reference that no wrapper owns, so this method deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setTiltFunction_Ljava_util_List_, __args);
			// Releases the list reference after Java has finished reading it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls to visibleObjects.
		/// </summary>
		static Delegate? cb_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVisibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_Handler ()
		{
			if (cb_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_ == null)
				cb_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_VisibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_);
			return cb_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for visibleObjects. It converts the borrowed rectangle and string, asks
		/// the peer for its list and returns a Java list reference for it.
		/// </summary>
		static IntPtr n_VisibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.ScreenRect? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a Java list local reference with
			// JavaList<GeoObject>.ToLocalJniHandle, which JNI returns to the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.GeoObject>.ToLocalJniHandle (__this.VisibleObjects (p0!, p1!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for visibleObjects, with the signature (ScreenRect, String) returning
		/// java.util.List.
		/// </summary>
		IntPtr id_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_;
		/// <summary>
		/// Asks the Java object for the objects within a screen rectangle, filtered by the string
		/// argument as the Java method defines, and exposes the returned Java list as an IList of
		/// GeoObject.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.GeoObject> VisibleObjects (global::Com.Yandex.Mapkit.ScreenRect? p0, string p1)
		{
			if (id_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_ == IntPtr.Zero)
				id_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "visibleObjects", "(Lcom/yandex/mapkit/ScreenRect;Ljava/lang/String;)Ljava/util/List;");
			// Only the string needs a temporary reference; the rectangle passes its existing
			// Handle in slot 0.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// FromJniHandle with TransferLocalRef takes ownership of the list reference that Java
			// returns, so it is not deleted here.
			global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.GeoObject>? __ret = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.GeoObject>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary string after the result list has been wrapped.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to the one-argument visibleRegion.
		/// </summary>
		static Delegate? cb_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetInvokeVisibleRegion_Lcom_yandex_mapkit_map_CameraPosition_Handler ()
		{
			if (cb_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_ == null)
				cb_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeVisibleRegion_Lcom_yandex_mapkit_map_CameraPosition_);
			return cb_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_;
		}

		/// <summary>
		/// Java-side entry for visibleRegion(CameraPosition). It wraps the borrowed position and
		/// returns the peer's region as a new local reference.
		/// </summary>
		static IntPtr n_InvokeVisibleRegion_Lcom_yandex_mapkit_map_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMap __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.CameraPosition? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeVisibleRegion (p0!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for visibleRegion(CameraPosition). It is distinct from the argument-free
		/// getVisibleRegion used by the VisibleRegion property.
		/// </summary>
		IntPtr id_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_;
		/// <summary>
		/// Computes the region that would be visible from the given camera position, without moving
		/// the camera. It carries the Invoke prefix because the VisibleRegion property already uses
		/// the plain name.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.VisibleRegion? InvokeVisibleRegion (global::Com.Yandex.Mapkit.Map.CameraPosition? p0)
		{
			if (id_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_ == IntPtr.Zero)
				id_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "visibleRegion", "(Lcom/yandex/mapkit/map/CameraPosition;)Lcom/yandex/mapkit/map/VisibleRegion;");
			JValue* __args = stackalloc JValue [1];
			// The position goes in slot 0 as its wrapper Handle, or as a zero handle for null. The
			// region reference that comes back is owned by GetObject.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Yandex.Mapkit.Map.VisibleRegion? __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (JNIEnv.CallObjectMethod (Handle, id_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
