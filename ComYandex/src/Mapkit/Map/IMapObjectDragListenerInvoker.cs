/*
 * Lets managed code call a Java object that implements the map-object drag listener interface. It
 * also routes Java-side drag start, drag and drag end calls into managed implementations through
 * static native callbacks. Construction validates the instance against the interface class and
 * keeps a global reference to its concrete class. Each outgoing call resolves its method ID
 * against that class once and then reuses it. The drag call carries the map object and a geometry
 * point, while start and end carry only the object. Dispose frees the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {
	[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/map/MapObjectDragListener", DoNotGenerateAcw=true)]
	internal class IMapObjectDragListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IMapObjectDragListener {

		/// <summary>
		/// Pairs the Java interface name with this managed type for all instances; java_class_ref
		/// and JniPeerMembers both read it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/MapObjectDragListener", typeof (IMapObjectDragListenerInvoker));

		/// <summary>
		/// Interface class handle, used here only for the instance check in Validate.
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
		/// Reports the wrapped object's own runtime class from class_ref rather than the interface
		/// class.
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
		/// Global reference owned by this instance; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Yandex.Mapkit.Map.IMapObjectDragListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectDragListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so a mismatched Java object throws
		/// InvalidCastException, naming its actual class, before the wrapper keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.yandex.mapkit.map.MapObjectDragListener'.");
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deletion makes a second Dispose skip the delete; base.Dispose
		/// runs last to release the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapObjectDragListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference lives only for the current native frame. It is promoted
			// to a global reference for later method-ID lookups and then deleted to free its
			// local-table slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the two-argument drag callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_onMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Uses a different marshalling delegate type from the other two callbacks because the
		/// native entry point receives the environment, the target and two object arguments instead
		/// of one.
		/// </summary>
		static Delegate GetOnMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_onMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_onMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_);
			return cb_onMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Java-side drag entry: maps the listener, the map object and the point to managed peers
		/// without taking over their JNI references. It then calls OnMapObjectDrag with the
		/// arguments in the same order.
		/// </summary>
		static void n_OnMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapObjectDrag (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero until the first OnMapObjectDrag call.
		/// </summary>
		IntPtr id_onMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// Resolves onMapObjectDrag against class_ref with a signature of a MapObject, then a
		/// Point, and a void return. The two stack slots must follow that order: for a call with
		/// object o and point pt, slot 0 holds o and slot 1 holds pt. Swapping them would hand Java
		/// a Point where it expects a MapObject.
		/// </summary>
		public unsafe void OnMapObjectDrag (global::Com.Yandex.Mapkit.Map.IMapObject? p0, global::Com.Yandex.Mapkit.Geometry.Point? p1)
		{
			if (id_onMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_onMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "onMapObjectDrag", "(Lcom/yandex/mapkit/map/MapObject;Lcom/yandex/mapkit/geometry/Point;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_, __args);
		}

		/// <summary>
		/// Delegate for the drag-end callback. It takes one argument and so uses the one-reference
		/// marshalling type.
		/// </summary>
		static Delegate? cb_onMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_;
#pragma warning disable 0169
		static Delegate GetOnMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_Handler ()
		{
			if (cb_onMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_ == null)
				cb_onMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_);
			return cb_onMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_;
		}

		/// <summary>
		/// Maps the target and the map object to managed peers, leaving JNI ownership with the
		/// caller, and forwards to OnMapObjectDragEnd.
		/// </summary>
		static void n_OnMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapObjectDragEnd (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_;
		/// <summary>
		/// Looks up onMapObjectDragEnd once per instance, then passes the single map object in a
		/// one-slot stack array.
		/// </summary>
		public unsafe void OnMapObjectDragEnd (global::Com.Yandex.Mapkit.Map.IMapObject? p0)
		{
			if (id_onMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_ == IntPtr.Zero)
				id_onMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_ = JNIEnv.GetMethodID (class_ref, "onMapObjectDragEnd", "(Lcom/yandex/mapkit/map/MapObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_, __args);
		}

		/// <summary>
		/// Delegate for the drag-start callback, cached in the same lazy way.
		/// </summary>
		static Delegate? cb_onMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_;
#pragma warning disable 0169
		static Delegate GetOnMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_Handler ()
		{
			if (cb_onMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_ == null)
				cb_onMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_);
			return cb_onMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_;
		}

		/// <summary>
		/// Forwards a Java drag-start call to the managed OnMapObjectDragStart after mapping both
		/// references without ownership transfer.
		/// </summary>
		static void n_OnMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapObjectDragStart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_;
		/// <summary>
		/// Uses the same single-argument call path as OnMapObjectDragEnd, targeting
		/// onMapObjectDragStart.
		/// </summary>
		public unsafe void OnMapObjectDragStart (global::Com.Yandex.Mapkit.Map.IMapObject? p0)
		{
			if (id_onMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_ == IntPtr.Zero)
				id_onMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_ = JNIEnv.GetMethodID (class_ref, "onMapObjectDragStart", "(Lcom/yandex/mapkit/map/MapObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_, __args);
		}
	}
}
