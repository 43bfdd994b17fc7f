/*
 * Wraps a Java map object so managed code can read and change its settings, add layers and
 * listeners, move the camera and ask what is visible, with each call going through one shared
 * member cache. Each bound Java method also has a static n_ entry point and a lazily cached
 * delegate, which Java calls when a managed subclass overrides that member. Object arguments go as
 * raw handles kept alive until the call returns, strings and lists become local references freed
 * in finally blocks, and results are wrapped with ownership of their local reference. Events share
 * one weakly held implementor per Java listener kind.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using System.Collections;

namespace Com.Yandex.Mapkit.Map.Internal {
	#region MapBinding

	/// <summary>
	/// Binds this managed type to the Java class named here. No Java callable wrapper is produced
	/// for it, so Java-side instances are reached through the existing Java class and this type
	/// only wraps them.
	/// </summary>
	[Register ("com/yandex/mapkit/map/internal/MapBinding", DoNotGenerateAcw=true)]
	public class MapBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IMap {
		/// <summary>
		/// Holds the shared method-ID cache for every call in this file. The member strings passed
		/// to InstanceMethods, in the form "name.signature", must match the Java method exactly. A
		/// typo only shows up at run time, when the method lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/MapBinding", typeof (MapBinding));

		/// <summary>
		/// Each weak field holds the single listener object that the matching events share, one per
		/// kind of Java listener. The reference is weak so this map does not by itself keep that
		/// object alive.
		/// </summary>
		WeakReference weak_implementor_AddCameraListener;
		/// <summary>
		/// Holds the implementor shared by the Cancel, Finish and Start events. While that
		/// implementor is alive, the inertia listener is added to Java once, however many of those
		/// handlers are attached.
		/// </summary>
		WeakReference weak_implementor_AddInertiaMoveListener;
		/// <summary>
		/// Holds the implementor shared by MapTap and MapLongTap. Both events add their handler
		/// sets to whatever object this field points at.
		/// </summary>
		WeakReference weak_implementor_AddInputListener;
		/// <summary>
		/// Read and written only by the Tap event accessors. A listener passed straight to
		/// AddTapListener is not recorded here, so it neither reuses nor replaces the event's
		/// implementor.
		/// </summary>
		WeakReference weak_implementor_AddTapListener;
		/// <summary>
		/// The map-loaded listener has only one slot, set through a setter rather than added to a
		/// list. This field tracks the one object placed in that slot.
		/// </summary>
		WeakReference weak_implementor_SetMapLoadedListener;

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			// Reads through the shared member cache, so this is the same Java class that every
			// method lookup in this file resolves against.
			get {
				// The reference is held by the cached peer type and is not handed over to the
				// caller, so code reading this property must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from code completion because only the interop runtime needs
		/// this member.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared cache lets base-class code find this type's Java methods
			// through the same table as the calls below, instead of building a second lookup
			// table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The class handle recorded in the member cache. Together with ThresholdType below, it
			// marks where this binding sits between the Java and managed type hierarchies.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The member cache was built with typeof(MapBinding), so this reports MapBinding
			// itself even when the instance is a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. The transfer argument says whether
		/// this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected MapBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance backed by the given native object. This is the only
		/// constructor here that allocates on the Java side.
		/// </summary>
		[Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe MapBinding (global::Com.Yandex.Runtime.NativeObject nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java constructor signature: one NativeObject argument and a void result. Both
			// the start and the finish step look the constructor up by this key, so the two calls
			// must pass the same string.
			const string __id = "(Lcom/yandex/runtime/NativeObject;)V";

			// If the handle is already set, a Java peer already exists for this object, so the
			// constructor returns early. Without this check a second Java instance would be
			// created and the first one orphaned.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try covers the whole creation sequence, so the finally block runs even when the
			// Java constructor throws.
			try {
				// One slot for the one parameter in the signature. The memory lives on this
				// method's stack and is gone once the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nativeObject becomes a null Java reference rather than a managed
				// exception. What happens with null is left to the Java constructor.
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				// Passes the runtime type rather than MapBinding. This lets a managed subclass get
				// its own Java peer class instead of the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new instance comes back as a local reference. TransferLocalRef hands that
				// reference to this wrapper, which turns it into its own handle and frees the
				// local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, so the managed object is already tied to its Java peer
				// when creation finishes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed native-object wrapper reachable until the Java constructor has
				// returned. Otherwise its finalizer could release the handle in args[0] while the
				// call is still using it.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls when a managed subclass overrides getCameraPosition.
		/// It is created at most once per field; if two threads race, the second write only
		/// replaces an equivalent delegate.
		/// </summary>
		static Delegate cb_getCameraPosition;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method is given as the connector in the Register attribute on the
		/// property below. Renaming it breaks the registration of overrides.
		/// </summary>
		static Delegate GetGetCameraPositionHandler ()
		{
			// Builds the delegate only on the first call. The cast fixes the marshalling delegate
			// type, whose shape must match n_GetCameraPosition: two handles in, one reference out.
			// A mismatch would only show up when Java calls in.
			if (cb_getCameraPosition == null)
				cb_getCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraPosition);
			// Later calls return the cached delegate, so registering overrides more than once
			// reuses one instance.
			return cb_getCameraPosition;
		}

		/// <summary>
		/// Entry point called from Java. It looks up the managed wrapper for the Java this, then
		/// reads the possibly overridden property. DoNotTransfer leaves the incoming reference
		/// owned by the JNI frame.
		/// </summary>
		static IntPtr n_GetCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this back to its managed peer. For a subclass instance that peer is
			// the subclass object, so the property read on the next line runs the override rather
			// than this class's getter.
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that Java takes over. A null camera position becomes a
			// null handle.
			return JNIEnv.ToLocalJniHandle (__this.CameraPosition);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Every read is a Java call. Nothing is stored on the managed side, so a camera moved from
		/// Java shows up on the next read.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.CameraPosition CameraPosition {
			// The third string names the handler method above. The runtime finds that method by
			// name when a managed subclass overrides this getter, so renaming either side breaks
			// the link.
			[Register ("getCameraPosition", "()Lcom/yandex/mapkit/map/CameraPosition;", "GetGetCameraPositionHandler")]
			get {
				// TransferLocalRef makes the returned wrapper own the local reference and release
				// it. If Java returns null, GetObject gives null rather than a wrapper around a
				// zero handle.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCameraPosition.()Lcom/yandex/mapkit/map/CameraPosition;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Stays null until the runtime asks for the handler below, which it does when it registers
		/// an override of the FastTapEnabled getter.
		/// </summary>
		static Delegate cb_isFastTapEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. After the first call it returns the same
		/// delegate every time.
		/// </summary>
		static Delegate GetIsFastTapEnabledHandler ()
		{
			if (cb_isFastTapEnabled == null)
				cb_isFastTapEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFastTapEnabled);
			return cb_isFastTapEnabled;
		}

		/// <summary>
		/// Returns a plain bool, so unlike the object getters there is no local reference to create
		/// for Java.
		/// </summary>
		static bool n_IsFastTapEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FastTapEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter gets its own cache and entry point because setFastTapEnabled has a different
		/// signature, (Z)V, from the getter's ()Z.
		/// </summary>
		static Delegate cb_setFastTapEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetFastTapEnabled_ZHandler ()
		{
			if (cb_setFastTapEnabled_Z == null)
				cb_setFastTapEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFastTapEnabled_Z);
			return cb_setFastTapEnabled_Z;
		}

		/// <summary>
		/// The boolean arrives by value. Assigning it through the property lets an overriding
		/// setter see it exactly as if managed code had set it.
		/// </summary>
		static void n_SetFastTapEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FastTapEnabled = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Each get or set goes straight through to the Java object. No value is cached here, so a
		/// change made on the Java side is seen on the next read.
		/// </summary>
		public virtual unsafe bool FastTapEnabled {
			// The getter maps to the Java name isFastTapEnabled, not a get-prefixed name, and the
			// member string below must use that same name.
			[Register ("isFastTapEnabled", "()Z", "GetIsFastTapEnabledHandler")]
			get {
				// The key is the Java name, a dot, then the JNI signature. For example, ()Z means
				// no parameters and a boolean result, so this key selects the no-argument boolean
				// getter.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFastTapEnabled.()Z", this, null);
			}
			// A separate Register attribute for the setter lets Java reach an overriding setter
			// independently of the getter.
			[Register ("setFastTapEnabled", "(Z)V", "GetSetFastTapEnabled_ZHandler")]
			set {
				// One slot for the single boolean parameter in (Z)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The finally block is empty because a bool argument holds no reference that would
				// need to be kept alive or freed.
				try {
				// If the Java method throws, the exception surfaces here as a managed exception
				// and passes through the empty finally block unchanged.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFastTapEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden IsValid getter. It stays null until
		/// first requested.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handler methods. The delegate type must match n_IsValid's
		/// two handles and bool result.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Forwards to the property, so an override of IsValid decides the answer Java receives.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only, so only a getter connector is registered. Java cannot route a setter through
		/// here.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Binds to isValid with signature ()Z: no arguments and a boolean result.
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// Asks Java on every read. A false result is returned as is, and nothing here
				// throws when the map reports itself invalid.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden LayerIconSet getter.
		/// </summary>
		static Delegate cb_getLayerIconSet;
#pragma warning disable 0169
		/// <summary>
		/// The cast target must return a reference, matching the IntPtr that n_GetLayerIconSet
		/// returns.
		/// </summary>
		static Delegate GetGetLayerIconSetHandler ()
		{
			if (cb_getLayerIconSet == null)
				cb_getLayerIconSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerIconSet);
			return cb_getLayerIconSet;
		}

		/// <summary>
		/// Reached from Java through an override registration. The managed object the override
		/// returns is turned into a JNI reference before it goes back.
		/// </summary>
		static IntPtr n_GetLayerIconSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The conversion creates a reference for Java to own, so this method keeps none. The
			// managed icon set stays with whoever already holds it.
			return JNIEnv.ToLocalJniHandle (__this.LayerIconSet);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Typed as the interface, so callers get an IIconSet whatever concrete Java class backs
		/// it.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.IIconSet LayerIconSet {
			// Read-only: only getLayerIconSet is bound, and there is no setter connector.
			[Register ("getLayerIconSet", "()Lcom/yandex/mapkit/map/IconSet;", "GetGetLayerIconSetHandler")]
			get {
				// The interface type is resolved at run time. If the Java object implements
				// IconSet but has no managed class of its own, an interface wrapper is built
				// around it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IIconSet> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLayerIconSet.()Lcom/yandex/mapkit/map/IconSet;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden Logo getter.
		/// </summary>
		static Delegate cb_getLogo;
#pragma warning disable 0169
		static Delegate GetGetLogoHandler ()
		{
			if (cb_getLogo == null)
				cb_getLogo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogo);
			return cb_getLogo;
		}

		/// <summary>
		/// Resolves the Java this and returns the override's logo to Java as a new reference.
		/// </summary>
		static IntPtr n_GetLogo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Logo);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Read-only and typed as the ILogo interface. Each read wraps whatever object Java returns
		/// at that moment.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Logo.ILogo Logo {
			[Register ("getLogo", "()Lcom/yandex/mapkit/logo/Logo;", "GetGetLogoHandler")]
			get {
				// The local reference from the call passes straight to the wrapper, so this getter
				// leaves nothing to free.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.ILogo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLogo.()Lcom/yandex/mapkit/logo/Logo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden MapObjects getter.
		/// </summary>
		static Delegate cb_getMapObjects;
#pragma warning disable 0169
		static Delegate GetGetMapObjectsHandler ()
		{
			if (cb_getMapObjects == null)
				cb_getMapObjects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapObjects);
			return cb_getMapObjects;
		}

		/// <summary>
		/// If an override returns null, Java gets a null handle here, not an empty collection.
		/// </summary>
		static IntPtr n_GetMapObjects (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapObjects);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Returns the collection Java reports for getMapObjects. AddMapObjectLayer below returns
		/// other collections through a separate Java call.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.IMapObjectCollection MapObjects {
			[Register ("getMapObjects", "()Lcom/yandex/mapkit/map/MapObjectCollection;", "GetGetMapObjectsHandler")]
			get {
				// Wrapped through the collection interface, so the concrete Java type stays hidden
				// from callers.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMapObjects.()Lcom/yandex/mapkit/map/MapObjectCollection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter cache for MapType. The setter keeps its own cache below.
		/// </summary>
		static Delegate cb_getMapType;
#pragma warning disable 0169
		static Delegate GetGetMapTypeHandler ()
		{
			if (cb_getMapType == null)
				cb_getMapType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapType);
			return cb_getMapType;
		}

		/// <summary>
		/// Returns the override's MapType as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetMapType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache, separate from the getter's because setMapType has its own signature and
		/// entry point.
		/// </summary>
		static Delegate cb_setMapType_Lcom_yandex_mapkit_map_MapType_;
#pragma warning disable 0169
		/// <summary>
		/// The cast type takes one reference argument and returns nothing, matching the setter
		/// entry point below.
		/// </summary>
		static Delegate GetSetMapType_Lcom_yandex_mapkit_map_MapType_Handler ()
		{
			if (cb_setMapType_Lcom_yandex_mapkit_map_MapType_ == null)
				cb_setMapType_Lcom_yandex_mapkit_map_MapType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapType_Lcom_yandex_mapkit_map_MapType_);
			return cb_setMapType_Lcom_yandex_mapkit_map_MapType_;
		}

		/// <summary>
		/// Receives three handles from Java: the environment, the map object, and the reference to
		/// the new MapType.
		/// </summary>
		static void n_SetMapType_Lcom_yandex_mapkit_map_MapType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// MapType arrives as a Java object reference, not an int. It is resolved to the
			// managed wrapper so an override sees a typed value.
			global::Com.Yandex.Mapkit.Map.MapType p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property means an overriding setter runs, instead of the Java
			// setter being called again directly.
			__this.MapType = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Unlike the flag properties, both accessors carry object references. That is why the
		/// setter needs a KeepAlive where the bool setters have empty finally blocks.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.MapType MapType {
			// The signature ends in an object type rather than a primitive code, which is why the
			// getter wraps a returned handle instead of reading a value.
			[Register ("getMapType", "()Lcom/yandex/mapkit/map/MapType;", "GetGetMapTypeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMapType.()Lcom/yandex/mapkit/map/MapType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Binds the setter to setMapType, with one MapType argument and a void result.
			[Register ("setMapType", "(Lcom/yandex/mapkit/map/MapType;)V", "GetSetMapType_Lcom_yandex_mapkit_map_MapType_Handler")]
			set {
				try {
				// Here the try opens before the slot is filled, the reverse of the bool setters.
				// Either order works, because nothing before the call owns a reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference. Whether the map accepts null
				// is decided on the Java side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Uses the same member cache as the getter; only the key string differs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapType.(Lcom/yandex/mapkit/map/MapType;)V", this, __args);
				} finally {
					// Keeps value reachable until setMapType returns. Otherwise its handle,
					// already copied into args, could be freed by a finalizer during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for an overridden MaxZoom getter.
		/// </summary>
		static Delegate cb_getMaxZoom;
#pragma warning disable 0169
		static Delegate GetGetMaxZoomHandler ()
		{
			// The float-returning marshal type must match n_GetMaxZoom's float result.
			if (cb_getMaxZoom == null)
				cb_getMaxZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxZoom);
			return cb_getMaxZoom;
		}

		/// <summary>
		/// The float crosses JNI by value, with no handle conversion on the way back.
		/// </summary>
		static float n_GetMaxZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden property, so a subclass can report its own maximum to
			// Java.
			return __this.MaxZoom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on this type. Changing the zoom range is not exposed here.
		/// </summary>
		public virtual unsafe float MaxZoom {
			// Signature ()F: no arguments and a float result.
			[Register ("getMaxZoom", "()F", "GetGetMaxZoomHandler")]
			get {
				// Floats are returned by value through the single-precision call, so there is no
				// reference to release.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMaxZoom.()F", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden MinZoom getter.
		/// </summary>
		static Delegate cb_getMinZoom;
#pragma warning disable 0169
		static Delegate GetGetMinZoomHandler ()
		{
			if (cb_getMinZoom == null)
				cb_getMinZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinZoom);
			return cb_getMinZoom;
		}

		/// <summary>
		/// Same float path as n_GetMaxZoom, for the lower bound.
		/// </summary>
		static float n_GetMinZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinZoom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Paired with MaxZoom: read-only, and fetched fresh on each access. Nothing here checks
		/// that the minimum is below the maximum.
		/// </summary>
		public virtual unsafe float MinZoom {
			[Register ("getMinZoom", "()F", "GetGetMinZoomHandler")]
			get {
				// One Java call per read, so a caller comparing both bounds makes two separate
				// calls. The camera could change between them.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMinZoom.()F", this, null);
			}
		}

		/// <summary>
		/// Getter cache for Mode.
		/// </summary>
		static Delegate cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Returns the override's mode as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache for Mode, separate because setMode has its own signature.
		/// </summary>
		static Delegate cb_setMode_Lcom_yandex_mapkit_map_MapMode_;
#pragma warning disable 0169
		static Delegate GetSetMode_Lcom_yandex_mapkit_map_MapMode_Handler ()
		{
			if (cb_setMode_Lcom_yandex_mapkit_map_MapMode_ == null)
				cb_setMode_Lcom_yandex_mapkit_map_MapMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMode_Lcom_yandex_mapkit_map_MapMode_);
			return cb_setMode_Lcom_yandex_mapkit_map_MapMode_;
		}

		/// <summary>
		/// Receives the new mode as a Java reference, alongside the environment and this handles.
		/// </summary>
		static void n_SetMode_Lcom_yandex_mapkit_map_MapMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as MapType: the mode is a Java object resolved to its managed wrapper
			// before the override runs.
			global::Com.Yandex.Mapkit.Map.MapMode p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed setter, which for a subclass may be an override.
			__this.Mode = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Same shape as MapType: an object-typed getter and setter bound to getMode and setMode.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.MapMode Mode {
			[Register ("getMode", "()Lcom/yandex/mapkit/map/MapMode;", "GetGetModeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapMode> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMode.()Lcom/yandex/mapkit/map/MapMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter's own Register attribute ties it to setMode, with one MapMode argument.
			[Register ("setMode", "(Lcom/yandex/mapkit/map/MapMode;)V", "GetSetMode_Lcom_yandex_mapkit_map_MapMode_Handler")]
			set {
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// There is no null check on the managed side, so null is sent as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The key is setMode plus a signature with one MapMode reference and a void
				// result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMode.(Lcom/yandex/mapkit/map/MapMode;)V", this, __args);
				} finally {
					// Runs whether or not setMode throws, so the wrapper cannot be collected while
					// Java is still using its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter cache for ModelsEnabled.
		/// </summary>
		static Delegate cb_isModelsEnabled;
#pragma warning disable 0169
		static Delegate GetIsModelsEnabledHandler ()
		{
			if (cb_isModelsEnabled == null)
				cb_isModelsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsModelsEnabled);
			return cb_isModelsEnabled;
		}

		/// <summary>
		/// Returns the override's bool straight to Java. A primitive needs no reference handling.
		/// </summary>
		static bool n_IsModelsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ModelsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache. It is separate because the setter's signature (Z)V differs from the
		/// getter's.
		/// </summary>
		static Delegate cb_setModelsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetModelsEnabled_ZHandler ()
		{
			if (cb_setModelsEnabled_Z == null)
				cb_setModelsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetModelsEnabled_Z);
			return cb_setModelsEnabled_Z;
		}

		/// <summary>
		/// The new flag arrives by value and is assigned through the property, so an override sees
		/// it.
		/// </summary>
		static void n_SetModelsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ModelsEnabled = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Boolean flag backed by isModelsEnabled and setModelsEnabled. Each access is a separate
		/// Java call.
		/// </summary>
		public virtual unsafe bool ModelsEnabled {
			[Register ("isModelsEnabled", "()Z", "GetIsModelsEnabledHandler")]
			get {
				// ()Z: no arguments and a boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isModelsEnabled.()Z", this, null);
			}
			[Register ("setModelsEnabled", "(Z)V", "GetSetModelsEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot holds the bool itself, so there is no handle to keep alive.
				__args [0] = new JniArgumentValue (value);
				try {
				// Void call with one boolean argument. The finally block below has nothing to
				// release.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setModelsEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter cache for NightModeEnabled.
		/// </summary>
		static Delegate cb_isNightModeEnabled;
#pragma warning disable 0169
		static Delegate GetIsNightModeEnabledHandler ()
		{
			if (cb_isNightModeEnabled == null)
				cb_isNightModeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNightModeEnabled);
			return cb_isNightModeEnabled;
		}

		/// <summary>
		/// The bool result goes back to Java by value.
		/// </summary>
		static bool n_IsNightModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NightModeEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache for NightModeEnabled.
		/// </summary>
		static Delegate cb_setNightModeEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetNightModeEnabled_ZHandler ()
		{
			if (cb_setNightModeEnabled_Z == null)
				cb_setNightModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNightModeEnabled_Z);
			return cb_setNightModeEnabled_Z;
		}

		/// <summary>
		/// Assigns through the property so an overriding setter runs.
		/// </summary>
		static void n_SetNightModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NightModeEnabled = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Another flag with no managed state. Setting it and reading it back are two Java calls,
		/// and the read reports whatever Java holds at that moment.
		/// </summary>
		public virtual unsafe bool NightModeEnabled {
			[Register ("isNightModeEnabled", "()Z", "GetIsNightModeEnabledHandler")]
			get {
				// Uses the is-prefixed Java getter name in the key.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNightModeEnabled.()Z", this, null);
			}
			[Register ("setNightModeEnabled", "(Z)V", "GetSetNightModeEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot, matching (Z)V.
				__args [0] = new JniArgumentValue (value);
				try {
				// An exception from Java passes through the empty finally block unchanged.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNightModeEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter cache for PoiLimit.
		/// </summary>
		static Delegate cb_getPoiLimit;
#pragma warning disable 0169
		static Delegate GetGetPoiLimitHandler ()
		{
			if (cb_getPoiLimit == null)
				cb_getPoiLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoiLimit);
			return cb_getPoiLimit;
		}

		/// <summary>
		/// The override's Integer goes back as a new local reference, and a null Integer becomes a
		/// null handle.
		/// </summary>
		static IntPtr n_GetPoiLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PoiLimit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache for PoiLimit.
		/// </summary>
		static Delegate cb_setPoiLimit_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetPoiLimit_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPoiLimit_Ljava_lang_Integer_ == null)
				cb_setPoiLimit_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoiLimit_Ljava_lang_Integer_);
			return cb_setPoiLimit_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The third handle is a boxed Integer reference, not an int value, so it may be a null
		/// handle.
		/// </summary>
		static void n_SetPoiLimit_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The POI limit is a boxed java.lang.Integer, not an int, so it can be null. Reading
			// it may give null, and setting null passes a null reference to Java.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property, so an override receives the same boxed value, null
			// included.
			__this.PoiLimit = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Use Java.Lang.Integer here. Changing the type to int would alter the JNI signature and
		/// stop the registration from matching.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PoiLimit {
			[Register ("getPoiLimit", "()Ljava/lang/Integer;", "GetGetPoiLimitHandler")]
			get {
				// A null Java result gives a null Integer. Callers must check for null before
				// calling IntValue() on it, or the read fails with a null reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPoiLimit.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter signature takes a java.lang.Integer reference, which is why the argument
			// goes through a handle slot and not a value slot.
			[Register ("setPoiLimit", "(Ljava/lang/Integer;)V", "GetSetPoiLimit_Ljava_lang_Integer_Handler")]
			set {
				try {
				// One slot for the Integer reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Integer becomes a null reference, which is distinct from a limit of 0.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Java receives the same Integer object the caller passed, by its handle; no new
				// boxed value is made here.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPoiLimit.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					// The slot holds only the Integer's raw handle, so the wrapper is held until
					// setPoiLimit returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter cache for RotateGesturesEnabled.
		/// </summary>
		static Delegate cb_isRotateGesturesEnabled;
#pragma warning disable 0169
		static Delegate GetIsRotateGesturesEnabledHandler ()
		{
			if (cb_isRotateGesturesEnabled == null)
				cb_isRotateGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRotateGesturesEnabled);
			return cb_isRotateGesturesEnabled;
		}

		/// <summary>
		/// Returns the possibly overridden flag to Java by value.
		/// </summary>
		static bool n_IsRotateGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotateGesturesEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache for RotateGesturesEnabled.
		/// </summary>
		static Delegate cb_setRotateGesturesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetRotateGesturesEnabled_ZHandler ()
		{
			if (cb_setRotateGesturesEnabled_Z == null)
				cb_setRotateGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRotateGesturesEnabled_Z);
			return cb_setRotateGesturesEnabled_Z;
		}

		/// <summary>
		/// Assigns the flag through the property so an override runs.
		/// </summary>
		static void n_SetRotateGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotateGesturesEnabled = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Gesture flag read from and written to Java on every access. The same pattern repeats for
		/// scroll, tilt and zoom below.
		/// </summary>
		public virtual unsafe bool RotateGesturesEnabled {
			[Register ("isRotateGesturesEnabled", "()Z", "GetIsRotateGesturesEnabledHandler")]
			get {
				// Key: isRotateGesturesEnabled with ()Z.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRotateGesturesEnabled.()Z", this, null);
			}
			[Register ("setRotateGesturesEnabled", "(Z)V", "GetSetRotateGesturesEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes into the slot by value.
				__args [0] = new JniArgumentValue (value);
				try {
				// Void call. Nothing is released afterwards because the argument is a primitive.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRotateGesturesEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter cache for ScrollGesturesEnabled.
		/// </summary>
		static Delegate cb_isScrollGesturesEnabled;
#pragma warning disable 0169
		static Delegate GetIsScrollGesturesEnabledHandler ()
		{
			if (cb_isScrollGesturesEnabled == null)
				cb_isScrollGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScrollGesturesEnabled);
			return cb_isScrollGesturesEnabled;
		}

		/// <summary>
		/// The bool result goes straight back to Java.
		/// </summary>
		static bool n_IsScrollGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollGesturesEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache for ScrollGesturesEnabled.
		/// </summary>
		static Delegate cb_setScrollGesturesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetScrollGesturesEnabled_ZHandler ()
		{
			if (cb_setScrollGesturesEnabled_Z == null)
				cb_setScrollGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScrollGesturesEnabled_Z);
			return cb_setScrollGesturesEnabled_Z;
		}

		/// <summary>
		/// The flag is assigned through the property so an override sees it.
		/// </summary>
		static void n_SetScrollGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollGesturesEnabled = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Gesture flag with no managed copy; each get or set is one Java call.
		/// </summary>
		public virtual unsafe bool ScrollGesturesEnabled {
			[Register ("isScrollGesturesEnabled", "()Z", "GetIsScrollGesturesEnabledHandler")]
			get {
				// ()Z key for isScrollGesturesEnabled.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isScrollGesturesEnabled.()Z", this, null);
			}
			[Register ("setScrollGesturesEnabled", "(Z)V", "GetSetScrollGesturesEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
				// Void call with the single boolean slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScrollGesturesEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter cache for SublayerManager.
		/// </summary>
		static Delegate cb_getSublayerManager;
#pragma warning disable 0169
		static Delegate GetGetSublayerManagerHandler ()
		{
			if (cb_getSublayerManager == null)
				cb_getSublayerManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSublayerManager);
			return cb_getSublayerManager;
		}

		/// <summary>
		/// Returns the override's sublayer manager as a new local reference.
		/// </summary>
		static IntPtr n_GetSublayerManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SublayerManager);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Read-only and typed as the ISublayerManager interface. Each read asks Java again.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.ISublayerManager SublayerManager {
			[Register ("getSublayerManager", "()Lcom/yandex/mapkit/map/SublayerManager;", "GetGetSublayerManagerHandler")]
			get {
				// The returned wrapper owns the local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ISublayerManager> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSublayerManager.()Lcom/yandex/mapkit/map/SublayerManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter cache for TiltGesturesEnabled.
		/// </summary>
		static Delegate cb_isTiltGesturesEnabled;
#pragma warning disable 0169
		static Delegate GetIsTiltGesturesEnabledHandler ()
		{
			if (cb_isTiltGesturesEnabled == null)
				cb_isTiltGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTiltGesturesEnabled);
			return cb_isTiltGesturesEnabled;
		}

		/// <summary>
		/// The bool result goes back by value.
		/// </summary>
		static bool n_IsTiltGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TiltGesturesEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache for TiltGesturesEnabled.
		/// </summary>
		static Delegate cb_setTiltGesturesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetTiltGesturesEnabled_ZHandler ()
		{
			if (cb_setTiltGesturesEnabled_Z == null)
				cb_setTiltGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTiltGesturesEnabled_Z);
			return cb_setTiltGesturesEnabled_Z;
		}

		/// <summary>
		/// Assigns through the property so an override sees the new value.
		/// </summary>
		static void n_SetTiltGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TiltGesturesEnabled = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Tilt gesture flag. No state is held here between calls.
		/// </summary>
		public virtual unsafe bool TiltGesturesEnabled {
			[Register ("isTiltGesturesEnabled", "()Z", "GetIsTiltGesturesEnabledHandler")]
			get {
				// ()Z key for isTiltGesturesEnabled.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTiltGesturesEnabled.()Z", this, null);
			}
			[Register ("setTiltGesturesEnabled", "(Z)V", "GetSetTiltGesturesEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
				// Void call with one boolean argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTiltGesturesEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter cache for VisibleRegion.
		/// </summary>
		static Delegate cb_getVisibleRegion;
#pragma warning disable 0169
		static Delegate GetGetVisibleRegionHandler ()
		{
			if (cb_getVisibleRegion == null)
				cb_getVisibleRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisibleRegion);
			return cb_getVisibleRegion;
		}

		/// <summary>
		/// Returns the override's region to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetVisibleRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VisibleRegion);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Reports the region for the current camera. InvokeVisibleRegion below takes an explicit
		/// camera position instead.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.VisibleRegion VisibleRegion {
			[Register ("getVisibleRegion", "()Lcom/yandex/mapkit/map/VisibleRegion;", "GetGetVisibleRegionHandler")]
			get {
				// Every read asks Java for a fresh region object. Two reads made at different
				// camera positions give different objects.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVisibleRegion.()Lcom/yandex/mapkit/map/VisibleRegion;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter cache for ZoomGesturesEnabled.
		/// </summary>
		static Delegate cb_isZoomGesturesEnabled;
#pragma warning disable 0169
		static Delegate GetIsZoomGesturesEnabledHandler ()
		{
			if (cb_isZoomGesturesEnabled == null)
				cb_isZoomGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsZoomGesturesEnabled);
			return cb_isZoomGesturesEnabled;
		}

		/// <summary>
		/// The bool result goes back by value.
		/// </summary>
		static bool n_IsZoomGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomGesturesEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter cache for ZoomGesturesEnabled.
		/// </summary>
		static Delegate cb_setZoomGesturesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetZoomGesturesEnabled_ZHandler ()
		{
			if (cb_setZoomGesturesEnabled_Z == null)
				cb_setZoomGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetZoomGesturesEnabled_Z);
			return cb_setZoomGesturesEnabled_Z;
		}

		/// <summary>
		/// Assigns through the property so an override runs.
		/// </summary>
		static void n_SetZoomGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomGesturesEnabled = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Last of the gesture flags, with the same direct get and set pattern as the others.
		/// </summary>
		public virtual unsafe bool ZoomGesturesEnabled {
			[Register ("isZoomGesturesEnabled", "()Z", "GetIsZoomGesturesEnabledHandler")]
			get {
				// ()Z key for isZoomGesturesEnabled.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isZoomGesturesEnabled.()Z", this, null);
			}
			[Register ("setZoomGesturesEnabled", "(Z)V", "GetSetZoomGesturesEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
				// Void call with the single boolean slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setZoomGesturesEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}


		#region - IMap Implementation -


		/// <summary>
		/// Delegate cache for an overridden AddCameraListener.
		/// </summary>
		static Delegate cb_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
#pragma warning disable 0169
		/// <summary>
		/// The cast type takes one reference and returns nothing, matching the listener entry
		/// point.
		/// </summary>
		static Delegate GetAddCameraListener_Lcom_yandex_mapkit_map_CameraListener_Handler ()
		{
			if (cb_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_ == null)
				cb_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCameraListener_Lcom_yandex_mapkit_map_CameraListener_);
			return cb_addCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides AddCameraListener. The listener
		/// handle stays owned by the JNI frame.
		/// </summary>
		static void n_AddCameraListener_Lcom_yandex_mapkit_map_CameraListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java listener to ICameraListener. If the listener was created from
			// managed code, its existing managed peer is reused.
			global::Com.Yandex.Mapkit.Map.ICameraListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICameraListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method so that the override runs.
			__this.AddCameraListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Add rather than set, so repeated calls register more listeners on the Java side. Passing
		/// the same listener twice relies on Java to handle the duplicate.
		/// </summary>
		[Register ("addCameraListener", "(Lcom/yandex/mapkit/map/CameraListener;)V", "GetAddCameraListener_Lcom_yandex_mapkit_map_CameraListener_Handler")]
		public virtual unsafe void AddCameraListener (global::Com.Yandex.Mapkit.Map.ICameraListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null listener goes to Java as a null reference; the managed side does not
				// reject it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addCameraListener.(Lcom/yandex/mapkit/map/CameraListener;)V", this, __args);
			} finally {
				// The listener must outlive this call. Afterwards, keeping it alive is up to
				// whoever holds it; for event subscribers that is the shared implementor.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Adding the first handler creates one implementor and registers it through
		/// AddCameraListener. Later handlers are added to that same implementor, so Java sees
		/// exactly one listener for all subscribers.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Map.CameraEventArgs> Camera {
			// Worked trace: the first handler finds the weak field empty, so the factory runs, its
			// result is stored weakly and passed to AddCameraListener, and then the handler is
			// added to it. A second handler finds the implementor alive and only adds itself to
			// Handler, with no second Java call.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.ICameraListener, global::Com.Yandex.Mapkit.Map.ICameraListenerImplementor> (
						ref weak_implementor_AddCameraListener,
						__CreateICameraListenerImplementor,
						AddCameraListener,
						__h => __h.Handler += value);
			}
			// Uses RemoveCameraListener as the unregister step, so Java receives the same
			// implementor object it was given when the first handler was added.
			remove {
				// Removing a handler unregisters the implementor from Java only when __IsEmpty
				// reports that no handlers are left. Until then the Java listener stays and calls
				// the remaining ones.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.ICameraListener, global::Com.Yandex.Mapkit.Map.ICameraListenerImplementor> (
						ref weak_implementor_AddCameraListener,
						global::Com.Yandex.Mapkit.Map.ICameraListenerImplementor.__IsEmpty,
						RemoveCameraListener,
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Passes this map to the implementor, which is the sender that subscribers receive.
		/// </summary>
		private global::Com.Yandex.Mapkit.Map.ICameraListenerImplementor __CreateICameraListenerImplementor ()
		{
			// Each call builds a new implementor. Calling it outside the event accessors would
			// produce a listener object that Java was never given.
			return new ICameraListenerImplementor (this);
		}

		/// <summary>
		/// Cache for the TileProvider overload of addGeoJSONLayer. The UrlProvider overload has its
		/// own field below.
		/// </summary>
		static Delegate cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the TileProvider overload.
		/// </summary>
		static Delegate GetAddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_Handler ()
		{
			// The cast type takes seven references and returns one, matching the seven parameters
			// of the entry point.
			if (cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ == null)
				cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_L) n_AddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_);
			return cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden addGeoJSONLayer. Strings are copied into
		/// managed strings. The list is wrapped without taking over the caller's reference.
		/// </summary>
		static IntPtr n_AddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			// Resolves the Java this to its managed peer, so the virtual call below reaches the
			// override.
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters into a managed string. A null Java string gives null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Each object argument is resolved to a managed peer without taking over its
			// reference.
			global::Com.Yandex.Mapkit.Layers.LayerOptions p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Typed as ITileProvider, which makes the call below pick the TileProvider overload.
			global::Com.Yandex.Mapkit.Tiles.ITileProvider p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Tiles.ITileProvider> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (native_p5, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the Java list. The override works on the Java
			// list through this wrapper, not on a detached copy.
			global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.ZoomRange> p6 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.ZoomRange>.FromJniHandle (native_p6, JniHandleOwnership.DoNotTransfer);
			// The layer returned by the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddGeoJSONLayer (p0, p1, p2, p3, p4, p5, p6));
		}
#pragma warning restore 0169

		/// <summary>
		/// There are two overloads of addGeoJSONLayer that differ only in the fourth parameter,
		/// TileProvider or UrlProvider. The JNI signature decides which Java method is bound, so
		/// the two member strings must not be swapped.
		/// </summary>
		[Register ("addGeoJSONLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/TileProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;Ljava/util/List;)Lcom/yandex/mapkit/layers/Layer;", "GetAddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Layers.ILayer AddGeoJSONLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions p2, global::Com.Yandex.Mapkit.Tiles.ITileProvider p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5, global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.ZoomRange> p6)
		{
			// The string and list local references are created before the try block. If creating
			// one throws, no reference that needs freeing exists yet. A null string gives a null
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Converts the managed zoom ranges into a Java list local reference. If p6 is already
			// a Java-backed list, its handle can be reused; otherwise the elements are copied.
			IntPtr native_p6 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.ZoomRange>.ToLocalJniHandle (p6);
			// From here until the call returns, the finally block is responsible for freeing the
			// three local references made above.
			try {
				// Seven slots, in the exact order of the JNI signature. Reordering them passes
				// arguments of the wrong type to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Slots 0 and 1 hold the new string references, in the order the Java parameters
				// are declared.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Slots 2 to 5 hold the existing handles of the object arguments; null ones become
				// null references.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Slot 6 takes the converted list handle made before the try.
				__args [6] = new JniArgumentValue (native_p6);
				// Worked check: the signature lists String, String, LayerOptions, TileProvider,
				// ImageUrlProvider, Projection and List. That is seven entries, matching the seven
				// slots, and the result is a Layer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addGeoJSONLayer.(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/TileProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;Ljava/util/List;)Lcom/yandex/mapkit/layers/Layer;", this, __args);
				// The returned layer wrapper owns the local reference to the new layer.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local references to the strings and the list are freed on every path,
				// including exceptions. Without this, repeated calls in a long-running native
				// frame would fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p6);
				// Each object argument is kept alive until after the call, since args holds only
				// raw handles that the garbage collector does not track.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				// p6 is also kept alive because, when it is a Java-backed list, native_p6 may
				// refer to its handle.
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Cache for the UrlProvider overload of addGeoJSONLayer.
		/// </summary>
		static Delegate cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the UrlProvider overload.
		/// </summary>
		static Delegate GetAddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_Handler ()
		{
			if (cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ == null)
				cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_L) n_AddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_);
			return cb_addGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_;
		}

		/// <summary>
		/// Same as the TileProvider overload, except that the fourth argument is resolved as an
		/// IUrlProvider.
		/// </summary>
		static IntPtr n_AddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			// Same as the TileProvider entry point up to the fourth argument.
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Layers.LayerOptions p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Because this local is typed IUrlProvider, the call below binds to the UrlProvider
			// overload of AddGeoJSONLayer.
			global::Com.Yandex.Mapkit.Tiles.IUrlProvider p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Tiles.IUrlProvider> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.ZoomRange> p6 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.ZoomRange>.FromJniHandle (native_p6, JniHandleOwnership.DoNotTransfer);
			// The result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddGeoJSONLayer (p0, p1, p2, p3, p4, p5, p6));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature differs from the overload above only in the fourth parameter; the other
		/// six entries and the Layer result are the same.
		/// </summary>
		[Register ("addGeoJSONLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/UrlProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;Ljava/util/List;)Lcom/yandex/mapkit/layers/Layer;", "GetAddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Layers.ILayer AddGeoJSONLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions p2, global::Com.Yandex.Mapkit.Tiles.IUrlProvider p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5, global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.ZoomRange> p6)
		{
			// Same ownership rule as the other overload: the strings and list are created before
			// the try block and freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Converted before the try, like the strings, so the finally block can free it.
			IntPtr native_p6 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.ZoomRange>.ToLocalJniHandle (p6);
			try {
				// Seven slots in signature order, laid out as in the other overload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Slot 3 holds the UrlProvider handle; this is the only slot whose type differs
				// from the TileProvider form.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (native_p6);
				// This is the UrlProvider form of addGeoJSONLayer; its signature differs from the
				// form above only in the fourth parameter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addGeoJSONLayer.(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/UrlProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;Ljava/util/List;)Lcom/yandex/mapkit/layers/Layer;", this, __args);
				// The new layer wrapper owns the local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the three local references on every path, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p6);
				// Keeps each object argument reachable until after the call, as in the
				// TileProvider overload.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden AddInertiaMoveListener.
		/// </summary>
		static Delegate cb_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
#pragma warning disable 0169
		static Delegate GetAddInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_Handler ()
		{
			if (cb_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ == null)
				cb_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_);
			return cb_addInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
		}

		/// <summary>
		/// Resolves this and the inertia listener without taking over either reference.
		/// </summary>
		static void n_AddInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so an override receives the listener.
			__this.AddInertiaMoveListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to addInertiaMoveListener, with one listener argument and a void result.
		/// </summary>
		[Register ("addInertiaMoveListener", "(Lcom/yandex/mapkit/map/InertiaMoveListener;)V", "GetAddInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_Handler")]
		public virtual unsafe void AddInertiaMoveListener (global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This is the method the inertia events use as their register step.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addInertiaMoveListener.(Lcom/yandex/mapkit/map/InertiaMoveListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cancel, Finish and Start share one inertia-move implementor stored in a single weak
		/// field. Subscribing to any one of them registers the listener once, and the Java listener
		/// stays registered until all three handler sets are empty.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Map.CancelEventArgs> Cancel {
			add {
				// Adds to OnCancelHandler. If the shared field holds no live implementor,
				// EventHelper first creates one and registers it through AddInertiaMoveListener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener, global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor> (
						ref weak_implementor_AddInertiaMoveListener,
						__CreateIInertiaMoveListenerImplementor,
						AddInertiaMoveListener,
						__h => __h.OnCancelHandler += value);
			}
			// Worked trace: subscribe Cancel, then Start, and AddInertiaMoveListener is called
			// once. Removing Cancel leaves Start, so Java keeps the listener. Removing Start as
			// well leaves nothing, and RemoveInertiaMoveListener runs once.
			remove {
				// __IsEmpty checks every handler slot of the inertia implementor. Removing the
				// last Cancel handler does not unregister Java while a Start or Finish handler is
				// still attached.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener, global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor> (
						ref weak_implementor_AddInertiaMoveListener,
						global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor.__IsEmpty,
						RemoveInertiaMoveListener,
						__h => __h.OnCancelHandler -= value);
			}
		}

		/// <summary>
		/// Finish shares the inertia implementor and its weak field with Cancel and Start.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Map.FinishEventArgs> Finish {
			// Adds to OnFinishHandler. A live implementor left by an earlier Cancel or Start
			// subscription is reused.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener, global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor> (
						ref weak_implementor_AddInertiaMoveListener,
						__CreateIInertiaMoveListenerImplementor,
						AddInertiaMoveListener,
						__h => __h.OnFinishHandler += value);
			}
			// Unregisters through RemoveInertiaMoveListener only when the shared implementor
			// reports that it has no handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener, global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor> (
						ref weak_implementor_AddInertiaMoveListener,
						global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor.__IsEmpty,
						RemoveInertiaMoveListener,
						__h => __h.OnFinishHandler -= value);
			}
		}

		/// <summary>
		/// Start is the third event on the same inertia implementor.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Map.StartEventArgs> Start {
			add {
				// Adds to OnStartHandler on the shared implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener, global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor> (
						ref weak_implementor_AddInertiaMoveListener,
						__CreateIInertiaMoveListenerImplementor,
						AddInertiaMoveListener,
						__h => __h.OnStartHandler += value);
			}
			remove {
				// Removes from OnStartHandler. Java is told only when the shared emptiness check
				// passes.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener, global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor> (
						ref weak_implementor_AddInertiaMoveListener,
						global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor.__IsEmpty,
						RemoveInertiaMoveListener,
						__h => __h.OnStartHandler -= value);
			}
		}
		/// <summary>
		/// A single factory serves all three inertia events. Only the first subscription across the
		/// three of them calls it.
		/// </summary>
		private global::Com.Yandex.Mapkit.Map.IInertiaMoveListenerImplementor __CreateIInertiaMoveListenerImplementor ()
		{
			// Builds a new implementor bound to this map. EventHelper stores it in
			// weak_implementor_AddInertiaMoveListener.
			return new IInertiaMoveListenerImplementor (this);
		}

		/// <summary>
		/// Delegate cache for an overridden AddInputListener.
		/// </summary>
		static Delegate cb_addInputListener_Lcom_yandex_mapkit_map_InputListener_;
#pragma warning disable 0169
		static Delegate GetAddInputListener_Lcom_yandex_mapkit_map_InputListener_Handler ()
		{
			if (cb_addInputListener_Lcom_yandex_mapkit_map_InputListener_ == null)
				cb_addInputListener_Lcom_yandex_mapkit_map_InputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInputListener_Lcom_yandex_mapkit_map_InputListener_);
			return cb_addInputListener_Lcom_yandex_mapkit_map_InputListener_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden AddInputListener.
		/// </summary>
		static void n_AddInputListener_Lcom_yandex_mapkit_map_InputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the input listener through its interface without taking its reference.
			global::Com.Yandex.Mapkit.Map.IInputListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInputListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddInputListener (p0);
		}
#pragma warning restore 0169

		[Register ("addInputListener", "(Lcom/yandex/mapkit/map/InputListener;)V", "GetAddInputListener_Lcom_yandex_mapkit_map_InputListener_Handler")]
		public virtual unsafe void AddInputListener (global::Com.Yandex.Mapkit.Map.IInputListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Also the register step for the MapTap and MapLongTap events.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addInputListener.(Lcom/yandex/mapkit/map/InputListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// MapLongTap and MapTap share one input-listener implementor and one Java registration.
		/// The tap kind decides which handler set is called.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Map.MapLongTapEventArgs> MapLongTap {
			// Adds to OnMapLongTapHandler. An implementor left alive by a MapTap subscription is
			// reused.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.IInputListener, global::Com.Yandex.Mapkit.Map.IInputListenerImplementor> (
						ref weak_implementor_AddInputListener,
						__CreateIInputListenerImplementor,
						AddInputListener,
						__h => __h.OnMapLongTapHandler += value);
			}
			// Unregisters through RemoveInputListener once the shared implementor reports itself
			// empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.IInputListener, global::Com.Yandex.Mapkit.Map.IInputListenerImplementor> (
						ref weak_implementor_AddInputListener,
						global::Com.Yandex.Mapkit.Map.IInputListenerImplementor.__IsEmpty,
						RemoveInputListener,
						__h => __h.OnMapLongTapHandler -= value);
			}
		}

		/// <summary>
		/// MapTap shares the input implementor and its Java registration with MapLongTap.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Map.MapTapEventArgs> MapTap {
			// Adds to OnMapTapHandler on the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.IInputListener, global::Com.Yandex.Mapkit.Map.IInputListenerImplementor> (
						ref weak_implementor_AddInputListener,
						__CreateIInputListenerImplementor,
						AddInputListener,
						__h => __h.OnMapTapHandler += value);
			}
			// Java is told through RemoveInputListener only when the emptiness check passes, so
			// remaining long-tap handlers keep the listener registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.IInputListener, global::Com.Yandex.Mapkit.Map.IInputListenerImplementor> (
						ref weak_implementor_AddInputListener,
						global::Com.Yandex.Mapkit.Map.IInputListenerImplementor.__IsEmpty,
						RemoveInputListener,
						__h => __h.OnMapTapHandler -= value);
			}
		}
		/// <summary>
		/// Called only when no input implementor is live yet.
		/// </summary>
		private global::Com.Yandex.Mapkit.Map.IInputListenerImplementor __CreateIInputListenerImplementor ()
		{
			// Binds the new implementor to this map. EventHelper stores it weakly in
			// weak_implementor_AddInputListener.
			return new IInputListenerImplementor (this);
		}

		/// <summary>
		/// Cache for the TileProvider overload of addLayer.
		/// </summary>
		static Delegate cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
#pragma warning disable 0169
		static Delegate GetAddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Handler ()
		{
			if (cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ == null)
				cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_AddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_);
			return cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
		}

		/// <summary>
		/// Six reference arguments follow the environment and this handles. Unlike addGeoJSONLayer,
		/// there is no list.
		/// </summary>
		static IntPtr n_AddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Null Java strings become null managed strings.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Layers.LayerOptions p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Typed ITileProvider, so the call below picks the matching overload.
			global::Com.Yandex.Mapkit.Tiles.ITileProvider p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Tiles.ITileProvider> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The layer from the override is returned as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddLayer (p0, p1, p2, p3, p4, p5));
		}
#pragma warning restore 0169

		/// <summary>
		/// The addLayer overloads have no zoom-range list. Apart from that, they follow the same
		/// argument order and reference rules as addGeoJSONLayer.
		/// </summary>
		[Register ("addLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/TileProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;)Lcom/yandex/mapkit/layers/Layer;", "GetAddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Layers.ILayer AddLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions p2, global::Com.Yandex.Mapkit.Tiles.ITileProvider p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Only the two strings own local references here. The other arguments use existing
			// handles and are only kept alive.
			try {
				// Six slots, one for each parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Signature check: String, String, LayerOptions, TileProvider, ImageUrlProvider
				// and Projection are six entries, and the result is a Layer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addLayer.(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/TileProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;)Lcom/yandex/mapkit/layers/Layer;", this, __args);
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the two string references whether or not addLayer threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// The slots hold raw handles only, so the four object arguments are held until the
				// call is over.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Cache for the UrlProvider overload of addLayer.
		/// </summary>
		static Delegate cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
#pragma warning disable 0169
		static Delegate GetAddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Handler ()
		{
			if (cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ == null)
				cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_AddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_);
			return cb_addLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_;
		}

		/// <summary>
		/// Same as the TileProvider entry point except for the fourth argument.
		/// </summary>
		static IntPtr n_AddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Layers.LayerOptions p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Typed IUrlProvider, so the call below binds to the UrlProvider overload.
			global::Com.Yandex.Mapkit.Tiles.IUrlProvider p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Tiles.IUrlProvider> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Images.IImageUrlProvider> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The result is returned as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddLayer (p0, p1, p2, p3, p4, p5));
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the UrlProvider form of addLayer; the JNI signature selects it over the
		/// TileProvider form.
		/// </summary>
		[Register ("addLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/UrlProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;)Lcom/yandex/mapkit/layers/Layer;", "GetAddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Layers.ILayer AddLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions p2, global::Com.Yandex.Mapkit.Tiles.IUrlProvider p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Six slots in signature order; slot 3 is the UrlProvider handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Only the fourth signature entry differs from the TileProvider form.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addLayer.(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/UrlProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;)Lcom/yandex/mapkit/layers/Layer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both strings on every path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Holds the object arguments until Java has finished with their handles.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden AddMapObjectLayer.
		/// </summary>
		static Delegate cb_addMapObjectLayer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddMapObjectLayer_Ljava_lang_String_Handler ()
		{
			if (cb_addMapObjectLayer_Ljava_lang_String_ == null)
				cb_addMapObjectLayer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddMapObjectLayer_Ljava_lang_String_);
			return cb_addMapObjectLayer_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes one string from Java and returns a collection reference.
		/// </summary>
		static IntPtr n_AddMapObjectLayer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string becomes a null managed string before the override sees it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's collection goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddMapObjectLayer (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a collection object that is separate from the MapObjects property, created for
		/// the given layer name.
		/// </summary>
		[Register ("addMapObjectLayer", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/MapObjectCollection;", "GetAddMapObjectLayer_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Map.IMapObjectCollection AddMapObjectLayer (string p0)
		{
			// The string reference is freed after the call even though the returned collection
			// outlives it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Only the string needs cleanup; the result is handed to its wrapper inside the try.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: one String in, a MapObjectCollection out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addMapObjectLayer.(Ljava/lang/String;)Lcom/yandex/mapkit/map/MapObjectCollection;", this, __args);
				// Wraps the collection through its interface and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference after the call, on success or failure.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden AddTapListener.
		/// </summary>
		static Delegate cb_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetAddTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_Handler ()
		{
			if (cb_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ == null)
				cb_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_);
			return cb_addTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden AddTapListener.
		/// </summary>
		static void n_AddTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener type lives in the layers namespace, not the map namespace.
			global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTapListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds a geo-object tap listener. The Tap event below uses this same path through its
		/// shared implementor.
		/// </summary>
		[Register ("addTapListener", "(Lcom/yandex/mapkit/layers/GeoObjectTapListener;)V", "GetAddTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_Handler")]
		public virtual unsafe void AddTapListener (global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature names a GeoObjectTapListener from the layers package and returns
				// void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTapListener.(Lcom/yandex/mapkit/layers/GeoObjectTapListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the one-argument cameraPosition overload.
		/// </summary>
		static Delegate cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_;
#pragma warning disable 0169
		/// <summary>
		/// Named after the managed method and given in its Register attribute. The runtime looks it
		/// up by that exact name.
		/// </summary>
		static Delegate GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Handler ()
		{
			if (cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_ == null)
				cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_);
			return cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_;
		}

		/// <summary>
		/// Resolves the bounding box and passes it to the possibly overridden method.
		/// </summary>
		static IntPtr n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The computed position goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.InvokeCameraPosition (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method cameraPosition is exposed as InvokeCameraPosition, because its name
		/// clashes with the CameraPosition property.
		/// </summary>
		[Register ("cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/map/CameraPosition;", "GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Map.CameraPosition InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null box is sent as a null reference; any rejection happens on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Signature: one BoundingBox in, a CameraPosition out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cameraPosition.(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/map/CameraPosition;", this, __args);
				// The position wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the overload taking a BoundingBox and a ScreenRect.
		/// </summary>
		static Delegate cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_;
#pragma warning disable 0169
		static Delegate GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_Handler ()
		{
			if (cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_ == null)
				cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_);
			return cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_;
		}

		/// <summary>
		/// Two reference arguments follow this, and both are resolved without taking over their
		/// references.
		/// </summary>
		static IntPtr n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.ScreenRect p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument overload, which an override may replace.
			return JNIEnv.ToLocalJniHandle (__this.InvokeCameraPosition (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload also takes a screen rectangle. Both references are kept alive for the
		/// length of the call.
		/// </summary>
		[Register ("cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;Lcom/yandex/mapkit/ScreenRect;)Lcom/yandex/mapkit/map/CameraPosition;", "GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Map.CameraPosition InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0, global::Com.Yandex.Mapkit.ScreenRect p1)
		{
			try {
				// Two slots: the box first, then the screen rectangle, as in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The two-entry signature selects this overload; using the one-argument key here
				// would call a different Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cameraPosition.(Lcom/yandex/mapkit/geometry/BoundingBox;Lcom/yandex/mapkit/ScreenRect;)Lcom/yandex/mapkit/map/CameraPosition;", this, __args);
				// The result is wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the overload with two floats between the box and the rectangle.
		/// </summary>
		static Delegate cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_;
#pragma warning disable 0169
		static Delegate GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_Handler ()
		{
			if (cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_ == null)
				cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFFL_L) n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_);
			return cb_cameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_;
		}

		/// <summary>
		/// The two floats arrive by value between the two object handles, in signature order.
		/// </summary>
		static IntPtr n_InvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, IntPtr native_p3)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.ScreenRect p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the four-argument overload with the floats unchanged.
			return JNIEnv.ToLocalJniHandle (__this.InvokeCameraPosition (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// The two floats are passed by value, so only the two object arguments are kept alive.
		/// </summary>
		[Register ("cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;FFLcom/yandex/mapkit/ScreenRect;)Lcom/yandex/mapkit/map/CameraPosition;", "GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Map.CameraPosition InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0, float p1, float p2, global::Com.Yandex.Mapkit.ScreenRect p3)
		{
			try {
				// Four slots: box, float, float, rectangle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The floats go in slots 1 and 2, matching FF in the signature. Their position
				// among the object arguments matters.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Signature: BoundingBox, F, F and ScreenRect, returning a CameraPosition.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cameraPosition.(Lcom/yandex/mapkit/geometry/BoundingBox;FFLcom/yandex/mapkit/ScreenRect;)Lcom/yandex/mapkit/map/CameraPosition;", this, __args);
				// The result wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only slots 0 and 3 hold handles, so only those two arguments need holding.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden DeselectGeoObject.
		/// </summary>
		static Delegate cb_deselectGeoObject;
#pragma warning disable 0169
		static Delegate GetDeselectGeoObjectHandler ()
		{
			if (cb_deselectGeoObject == null)
				cb_deselectGeoObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeselectGeoObject);
			return cb_deselectGeoObject;
		}

		/// <summary>
		/// There are no arguments besides this, so nothing else is resolved before the call.
		/// </summary>
		static void n_DeselectGeoObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeselectGeoObject ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V: no arguments and no result.
		/// </summary>
		[Register ("deselectGeoObject", "()V", "GetDeselectGeoObjectHandler")]
		public virtual unsafe void DeselectGeoObject ()
		{
			// Takes no arguments, so nothing needs to be kept alive or freed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("deselectGeoObject.()V", this, null);
		}

		/// <summary>
		/// Cache for the one-argument move overload.
		/// </summary>
		static Delegate cb_move_Lcom_yandex_mapkit_map_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetMove_Lcom_yandex_mapkit_map_CameraPosition_Handler ()
		{
			if (cb_move_Lcom_yandex_mapkit_map_CameraPosition_ == null)
				cb_move_Lcom_yandex_mapkit_map_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Move_Lcom_yandex_mapkit_map_CameraPosition_);
			return cb_move_Lcom_yandex_mapkit_map_CameraPosition_;
		}

		/// <summary>
		/// Resolves the target position and calls the possibly overridden Move.
		/// </summary>
		static void n_Move_Lcom_yandex_mapkit_map_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.CameraPosition p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Move (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Moves the camera with no animation or callback. The overload below takes both.
		/// </summary>
		[Register ("move", "(Lcom/yandex/mapkit/map/CameraPosition;)V", "GetMove_Lcom_yandex_mapkit_map_CameraPosition_Handler")]
		public virtual unsafe void Move (global::Com.Yandex.Mapkit.Map.CameraPosition p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Signature: one CameraPosition and a void result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("move.(Lcom/yandex/mapkit/map/CameraPosition;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the three-argument move overload.
		/// </summary>
		static Delegate cb_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_;
#pragma warning disable 0169
		static Delegate GetMove_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_Handler ()
		{
			if (cb_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_ == null)
				cb_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_);
			return cb_move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_;
		}

		/// <summary>
		/// Three reference arguments: position, animation and callback.
		/// </summary>
		static void n_Move_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.CameraPosition p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Animation p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback type is nested in the map interface, matching the nested Java type in
			// the signature.
			global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument Move, which an override may replace.
			__this.Move (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Map$CameraCallback is a nested Java type. Here it is referenced as IMap.ICameraCallback,
		/// and the $ in the signature must stay.
		/// </summary>
		[Register ("move", "(Lcom/yandex/mapkit/map/CameraPosition;Lcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Map$CameraCallback;)V", "GetMove_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_Handler")]
		public virtual unsafe void Move (global::Com.Yandex.Mapkit.Map.CameraPosition p0, global::Com.Yandex.Mapkit.Animation p1, global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback p2)
		{
			try {
				// Three slots in signature order: position, animation, callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A null callback goes to Java as a null reference; whether Java accepts that is
				// decided there.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("move.(Lcom/yandex/mapkit/map/CameraPosition;Lcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Map$CameraCallback;)V", this, __args);
			} finally {
				// The callback is kept alive only for the call. If Java calls it later, its
				// managed side must be held elsewhere or it may be collected.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden Projection method.
		/// </summary>
		static Delegate cb_projection;
#pragma warning disable 0169
		static Delegate GetProjectionHandler ()
		{
			if (cb_projection == null)
				cb_projection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Projection);
			return cb_projection;
		}

		/// <summary>
		/// Returns the override's projection to Java as a new local reference.
		/// </summary>
		static IntPtr n_Projection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Projection ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Projection is a method rather than a property because the Java member takes this form.
		/// Each call asks Java again.
		/// </summary>
		[Register ("projection", "()Lcom/yandex/mapkit/geometry/geo/Projection;", "GetProjectionHandler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Geo.IProjection Projection ()
		{
			// The signature has no arguments and an object result, and the wrapper takes over the
			// returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (_members.InstanceMethods.InvokeVirtualObjectMethod ("projection.()Lcom/yandex/mapkit/geometry/geo/Projection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for an overridden RemoveCameraListener.
		/// </summary>
		static Delegate cb_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
#pragma warning disable 0169
		static Delegate GetRemoveCameraListener_Lcom_yandex_mapkit_map_CameraListener_Handler ()
		{
			if (cb_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_ == null)
				cb_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCameraListener_Lcom_yandex_mapkit_map_CameraListener_);
			return cb_removeCameraListener_Lcom_yandex_mapkit_map_CameraListener_;
		}

		/// <summary>
		/// Resolves the listener and calls the possibly overridden remove.
		/// </summary>
		static void n_RemoveCameraListener_Lcom_yandex_mapkit_map_CameraListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.ICameraListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICameraListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCameraListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has to receive the same listener object that was added; a different wrapper around
		/// another Java object will not match on the Java side.
		/// </summary>
		[Register ("removeCameraListener", "(Lcom/yandex/mapkit/map/CameraListener;)V", "GetRemoveCameraListener_Lcom_yandex_mapkit_map_CameraListener_Handler")]
		public virtual unsafe void RemoveCameraListener (global::Com.Yandex.Mapkit.Map.ICameraListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Also the unregister step for the Camera event, which passes its stored
				// implementor here.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeCameraListener.(Lcom/yandex/mapkit/map/CameraListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden RemoveInertiaMoveListener.
		/// </summary>
		static Delegate cb_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
#pragma warning disable 0169
		static Delegate GetRemoveInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_Handler ()
		{
			if (cb_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ == null)
				cb_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_);
			return cb_removeInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden RemoveInertiaMoveListener.
		/// </summary>
		static void n_RemoveInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveInertiaMoveListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeInertiaMoveListener", "(Lcom/yandex/mapkit/map/InertiaMoveListener;)V", "GetRemoveInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_Handler")]
		public virtual unsafe void RemoveInertiaMoveListener (global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This is the unregister step used by the Cancel, Finish and Start events.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeInertiaMoveListener.(Lcom/yandex/mapkit/map/InertiaMoveListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden RemoveInputListener.
		/// </summary>
		static Delegate cb_removeInputListener_Lcom_yandex_mapkit_map_InputListener_;
#pragma warning disable 0169
		static Delegate GetRemoveInputListener_Lcom_yandex_mapkit_map_InputListener_Handler ()
		{
			if (cb_removeInputListener_Lcom_yandex_mapkit_map_InputListener_ == null)
				cb_removeInputListener_Lcom_yandex_mapkit_map_InputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveInputListener_Lcom_yandex_mapkit_map_InputListener_);
			return cb_removeInputListener_Lcom_yandex_mapkit_map_InputListener_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden RemoveInputListener.
		/// </summary>
		static void n_RemoveInputListener_Lcom_yandex_mapkit_map_InputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IInputListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInputListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveInputListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeInputListener", "(Lcom/yandex/mapkit/map/InputListener;)V", "GetRemoveInputListener_Lcom_yandex_mapkit_map_InputListener_Handler")]
		public virtual unsafe void RemoveInputListener (global::Com.Yandex.Mapkit.Map.IInputListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This is the unregister step for MapTap and MapLongTap.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeInputListener.(Lcom/yandex/mapkit/map/InputListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden RemoveTapListener.
		/// </summary>
		static Delegate cb_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetRemoveTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_Handler ()
		{
			if (cb_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ == null)
				cb_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_);
			return cb_removeTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden RemoveTapListener.
		/// </summary>
		static void n_RemoveTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTapListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeTapListener", "(Lcom/yandex/mapkit/layers/GeoObjectTapListener;)V", "GetRemoveTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_Handler")]
		public virtual unsafe void RemoveTapListener (global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// For the Tap event, this receives the implementor stored in the event's weak
				// field.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeTapListener.(Lcom/yandex/mapkit/layers/GeoObjectTapListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden ResetMapStyles.
		/// </summary>
		static Delegate cb_resetMapStyles;
#pragma warning disable 0169
		static Delegate GetResetMapStylesHandler ()
		{
			if (cb_resetMapStyles == null)
				cb_resetMapStyles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetMapStyles);
			return cb_resetMapStyles;
		}

		/// <summary>
		/// There are no arguments, so the entry point only resolves this.
		/// </summary>
		static void n_ResetMapStyles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetMapStyles ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Clears styles set through SetMapStyle. Nothing here keeps a managed copy of them.
		/// </summary>
		[Register ("resetMapStyles", "()V", "GetResetMapStylesHandler")]
		public virtual unsafe void ResetMapStyles ()
		{
			// A ()V call with no argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetMapStyles.()V", this, null);
		}

		/// <summary>
		/// Cache for selectGeoObject.
		/// </summary>
		static Delegate cb_selectGeoObject_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelectGeoObject_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_selectGeoObject_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_selectGeoObject_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SelectGeoObject_Ljava_lang_String_Ljava_lang_String_);
			return cb_selectGeoObject_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two strings from Java become managed strings before the override runs.
		/// </summary>
		static void n_SelectGeoObject_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden SelectGeoObject.
			__this.SelectGeoObject (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both strings are sent as new local references and freed after the call. A null string
		/// becomes a null reference.
		/// </summary>
		[Register ("selectGeoObject", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSelectGeoObject_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SelectGeoObject (string p0, string p1)
		{
			// Both string references are made before the try, so the finally block can free them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, in the order of the two String parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Signature: two Strings and a void result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("selectGeoObject.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees both string references on every path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden Set2DMode.
		/// </summary>
		static Delegate cb_set2DMode_Z;
#pragma warning disable 0169
		static Delegate GetSet2DMode_ZHandler ()
		{
			if (cb_set2DMode_Z == null)
				cb_set2DMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Set2DMode_Z);
			return cb_set2DMode_Z;
		}

		/// <summary>
		/// The flag arrives by value from Java.
		/// </summary>
		static void n_Set2DMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set2DMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// There is no try/finally here: a bool argument owns no reference.
		/// </summary>
		[Register ("set2DMode", "(Z)V", "GetSet2DMode_ZHandler")]
		public virtual unsafe void Set2DMode (bool p0)
		{
			// One slot for the boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Signature (Z)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("set2DMode.(Z)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for an overridden SetBuildingsHeightScale.
		/// </summary>
		static Delegate cb_setBuildingsHeightScale_FF;
#pragma warning disable 0169
		static Delegate GetSetBuildingsHeightScale_FFHandler ()
		{
			if (cb_setBuildingsHeightScale_FF == null)
				cb_setBuildingsHeightScale_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetBuildingsHeightScale_FF);
			return cb_setBuildingsHeightScale_FF;
		}

		/// <summary>
		/// Two floats arrive by value and are passed on unchanged, in the same order.
		/// </summary>
		static void n_SetBuildingsHeightScale_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBuildingsHeightScale (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two floats passed by value in signature order; swapping them swaps their meaning on the
		/// Java side.
		/// </summary>
		[Register ("setBuildingsHeightScale", "(FF)V", "GetSetBuildingsHeightScale_FFHandler")]
		public virtual unsafe void SetBuildingsHeightScale (float p0, float p1)
		{
			// Two slots: the first float, then the second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Signature (FF)V: two floats and a void result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBuildingsHeightScale.(FF)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for an overridden SetMapLoadedListener.
		/// </summary>
		static Delegate cb_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_;
#pragma warning disable 0169
		static Delegate GetSetMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_Handler ()
		{
			if (cb_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_ == null)
				cb_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_);
			return cb_setMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden SetMapLoadedListener.
		/// </summary>
		static void n_SetMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the listener, null included, through its interface.
			global::Com.Yandex.Mapkit.Map.IMapLoadedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapLoadedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapLoadedListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Replaces any listener already set rather than adding to it. Calling this directly while
		/// the MapLoaded event has subscribers takes the slot away from the event implementor.
		/// </summary>
		[Register ("setMapLoadedListener", "(Lcom/yandex/mapkit/map/MapLoadedListener;)V", "GetSetMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_Handler")]
		public virtual unsafe void SetMapLoadedListener (global::Com.Yandex.Mapkit.Map.IMapLoadedListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed as a null reference, which is how the MapLoaded event clears the
				// slot.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This is the register step for the MapLoaded event as well as for direct callers.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapLoadedListener.(Lcom/yandex/mapkit/map/MapLoadedListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the setMapStyle overload that takes an int and a string.
		/// </summary>
		static Delegate cb_setMapStyle_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMapStyle_ILjava_lang_String_Handler ()
		{
			if (cb_setMapStyle_ILjava_lang_String_ == null)
				cb_setMapStyle_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetMapStyle_ILjava_lang_String_);
			return cb_setMapStyle_ILjava_lang_String_;
		}

		/// <summary>
		/// The int arrives by value and the string as a reference; the bool result returns to Java
		/// by value.
		/// </summary>
		static bool n_SetMapStyle_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bool unchanged.
			return __this.SetMapStyle (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java result as is. False means Java rejected the style, and nothing is
		/// thrown.
		/// </summary>
		[Register ("setMapStyle", "(ILjava/lang/String;)Z", "GetSetMapStyle_ILjava_lang_String_Handler")]
		public virtual unsafe bool SetMapStyle (int p0, string p1)
		{
			// The string reference is made before the try so the finally block can free it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the int by value and slot 1 the string handle, matching
				// (ILjava/lang/String;)Z.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Returns from inside the try; the finally block still frees the string after the
				// result is read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setMapStyle.(ILjava/lang/String;)Z", this, __args);
			} finally {
				// Freed whether Java returned true, returned false or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the one-string setMapStyle overload.
		/// </summary>
		static Delegate cb_setMapStyle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMapStyle_Ljava_lang_String_Handler ()
		{
			if (cb_setMapStyle_Ljava_lang_String_ == null)
				cb_setMapStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetMapStyle_Ljava_lang_String_);
			return cb_setMapStyle_Ljava_lang_String_;
		}

		/// <summary>
		/// One string in, a bool out.
		/// </summary>
		static bool n_SetMapStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the one-argument overload, which an override may replace.
			return __this.SetMapStyle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the other overload, but with no int argument.
		/// </summary>
		[Register ("setMapStyle", "(Ljava/lang/String;)Z", "GetSetMapStyle_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetMapStyle (string p0)
		{
			// Made before the try, so the finally block can free it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature (Ljava/lang/String;)Z: one String in, a boolean out.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setMapStyle.(Ljava/lang/String;)Z", this, __args);
			} finally {
				// Frees the string reference on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for an overridden SetTiltFunction.
		/// </summary>
		static Delegate cb_setTiltFunction_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTiltFunction_Ljava_util_List_Handler ()
		{
			if (cb_setTiltFunction_Ljava_util_List_ == null)
				cb_setTiltFunction_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTiltFunction_Ljava_util_List_);
			return cb_setTiltFunction_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden SetTiltFunction.
		/// </summary>
		static void n_SetTiltFunction_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list of points without copying it or taking over its reference.
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF> p0 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapper to the possibly overridden method.
			__this.SetTiltFunction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each PointF in the list is sent to Java as part of one list.
		/// </summary>
		[Register ("setTiltFunction", "(Ljava/util/List;)V", "GetSetTiltFunction_Ljava_util_List_Handler")]
		public virtual unsafe void SetTiltFunction (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> p0)
		{
			// Converting the list gives a local reference that is freed in the finally block. p0
			// is kept alive as well, in case the handle belongs to a Java-backed list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot for the list handle.
				__args [0] = new JniArgumentValue (native_p0);
				// Signature (Ljava/util/List;)V. The element type is not part of a JNI signature,
				// so Java sees a plain List.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTiltFunction.(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the converted list reference.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for visibleObjects.
		/// </summary>
		static Delegate cb_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVisibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_Handler ()
		{
			if (cb_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_ == null)
				cb_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_VisibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_);
			return cb_visibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes a rectangle reference and a string, and returns a list reference.
		/// </summary>
		static IntPtr n_VisibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the rectangle without taking its reference.
			global::Com.Yandex.Mapkit.ScreenRect p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null Java string becomes null.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local list reference, which Java then owns.
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.GeoObject>.ToLocalJniHandle (__this.VisibleObjects (p0, p1));
		}
#pragma warning restore 0169

		[Register ("visibleObjects", "(Lcom/yandex/mapkit/ScreenRect;Ljava/lang/String;)Ljava/util/List;", "GetVisibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.GeoObject> VisibleObjects (global::Com.Yandex.Mapkit.ScreenRect p0, string p1)
		{
			// The string reference is created before the try.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the rectangle handle; null becomes a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Slot 1 holds the new string reference.
				__args [1] = new JniArgumentValue (native_p1);
				// Signature: ScreenRect and String in, a List out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("visibleObjects.(Lcom/yandex/mapkit/ScreenRect;Ljava/lang/String;)Ljava/util/List;", this, __args);
				// The returned list wraps the Java list and takes over its local reference. Reads
				// go through JNI instead of a managed copy.
				return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.GeoObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on every path.
				JNIEnv.DeleteLocalRef (native_p1);
				// The rectangle's handle is in slot 0, so the wrapper is held until the call is
				// over.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the visibleRegion method that takes a camera position.
		/// </summary>
		static Delegate cb_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetInvokeVisibleRegion_Lcom_yandex_mapkit_map_CameraPosition_Handler ()
		{
			if (cb_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_ == null)
				cb_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeVisibleRegion_Lcom_yandex_mapkit_map_CameraPosition_);
			return cb_visibleRegion_Lcom_yandex_mapkit_map_CameraPosition_;
		}

		/// <summary>
		/// Resolves the position and calls the possibly overridden InvokeVisibleRegion.
		/// </summary>
		static IntPtr n_InvokeVisibleRegion_Lcom_yandex_mapkit_map_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.Internal.MapBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.MapBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.CameraPosition p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the region as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.InvokeVisibleRegion (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method visibleRegion is exposed as InvokeVisibleRegion so it does not clash
		/// with the VisibleRegion property. It computes the region for the position given instead
		/// of the current one.
		/// </summary>
		[Register ("visibleRegion", "(Lcom/yandex/mapkit/map/CameraPosition;)Lcom/yandex/mapkit/map/VisibleRegion;", "GetInvokeVisibleRegion_Lcom_yandex_mapkit_map_CameraPosition_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Map.VisibleRegion InvokeVisibleRegion (global::Com.Yandex.Mapkit.Map.CameraPosition p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null position is sent as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Signature: one CameraPosition in, a VisibleRegion out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("visibleRegion.(Lcom/yandex/mapkit/map/CameraPosition;)Lcom/yandex/mapkit/map/VisibleRegion;", this, __args);
				// The wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the position until Java has read its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Tap event and the AddTapListener method share one weak implementor field, so all Tap
		/// subscribers use one Java registration.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Layers.GeoObjectTapEventArgs> Tap {
			// Adds to the implementor's Handler. When the weak field has no live implementor, one
			// is created and passed to AddTapListener first.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener, global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListenerImplementor> (
						ref weak_implementor_AddTapListener,
						__CreateIGeoObjectTapListenerImplementor,
						AddTapListener,
						__h => __h.Handler += value);
			}
			// Unregisters through RemoveTapListener, which receives the stored implementor, once
			// the emptiness check passes.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener, global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListenerImplementor> (
						ref weak_implementor_AddTapListener,
						global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListenerImplementor.__IsEmpty,
						RemoveTapListener,
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Builds a new tap implementor bound to this map. EventHelper calls it when the weak field
		/// holds no live one.
		/// </summary>
		private global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListenerImplementor __CreateIGeoObjectTapListenerImplementor ()
		{
			// Constructed by its full name, because the tap implementor lives in the layers
			// namespace and not in the map namespace.
			return new global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListenerImplementor (this);
		}

		/// <summary>
		/// MapLoaded uses a single set-style Java slot rather than an add and remove pair, so both
		/// its register and unregister steps go through SetMapLoadedListener.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Map.MapLoadedEventArgs> MapLoaded {
			// Worked trace: subscribe A, then B, and SetMapLoadedListener is called once with the
			// implementor. Removing A leaves B, so nothing is sent to Java. Removing B then sends
			// SetMapLoadedListener(null).
			add {
				// Subscribing sets the single map-loaded slot to the shared implementor. A
				// listener set earlier through SetMapLoadedListener is replaced.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.IMapLoadedListener, global::Com.Yandex.Mapkit.Map.IMapLoadedListenerImplementor> (
						ref weak_implementor_SetMapLoadedListener,
						__CreateIMapLoadedListenerImplementor,
						SetMapLoadedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Since there is only one slot, clearing means setting null; there is no remove
				// call. The listener argument is ignored. This happens only once the last handler
				// is gone.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.IMapLoadedListener, global::Com.Yandex.Mapkit.Map.IMapLoadedListenerImplementor> (
						ref weak_implementor_SetMapLoadedListener,
						global::Com.Yandex.Mapkit.Map.IMapLoadedListenerImplementor.__IsEmpty,
						(v) => SetMapLoadedListener (null),
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Called only when no map-loaded implementor is live.
		/// </summary>
		private global::Com.Yandex.Mapkit.Map.IMapLoadedListenerImplementor __CreateIMapLoadedListenerImplementor ()
		{
			// Binds the implementor to this map. EventHelper stores it in
			// weak_implementor_SetMapLoadedListener.
			return new IMapLoadedListenerImplementor (this);
		}
		#endregion

	}

	#endregion
}
