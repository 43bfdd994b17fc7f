/*
 * Bridges the Java camera listener interface in both directions. Managed calls to
 * OnCameraPositionChanged marshal the map, position and reason as object handles plus a raw
 * boolean into a JNI call on the wrapped Java object. Calls arriving from Java go through
 * n_OnCameraPositionChanged, which turns each handle back into a managed object. The constructor
 * validates the handle and pins the object's class as a global reference, and Dispose releases it.
 * The method ID is looked up on first call and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	[Register("com/yandex/mapkit/map/CameraListener", DoNotGenerateAcw=true)]
	internal class ICameraListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.ICameraListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/CameraListener", typeof (ICameraListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		global::System.IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Yandex.Mapkit.Map.ICameraListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICameraListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that does not implement the Java listener
		/// interface throws InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.CameraListener"));
			return handle;
		}
		/// <summary>
		/// Frees the global class reference and zeroes it so a repeated Dispose does not free it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference only lives for the current JNI frame, so it is promoted to a
		/// global reference that stays valid for lookups in later calls, then freed.
		/// </summary>
		public ICameraListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var class_local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (class_local_ref);
			JNIEnv.DeleteLocalRef (class_local_ref);
		}
		static Delegate cb_onCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z;
		/// <summary>
		/// Creates the JNI-callable delegate for the native entry point once and caches it in the
		/// static field for all later requests.
		/// </summary>
		static Delegate GetOnCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_ZHandler ()
		{
			if (cb_onCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z == null)
				cb_onCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_OnCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z);
			return cb_onCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z;
		}

		/// <summary>
		/// Java passes the three object arguments as raw handles; each is resolved to its managed
		/// peer without taking ownership, and the boolean arrives already converted. The map may
		/// come back null, but it is passed on with its nullability suppressed.
		/// </summary>
		static void n_OnCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Yandex.Mapkit.Map.ICameraListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMap? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.CameraPosition p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.CameraUpdateReason p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraUpdateReason> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCameraPositionChanged (p0!, p1!, p2!, p3);
		}

		IntPtr id_onCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z;
		/// <summary>
		/// The JNI signature lists Map, CameraPosition and CameraUpdateReason as object types, Z
		/// for the boolean and V for a void return; the ID is cached per instance after the first
		/// lookup.
		/// </summary>
		public unsafe void OnCameraPositionChanged (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1, global::Com.Yandex.Mapkit.Map.CameraUpdateReason p2, bool p3)
		{
			if (id_onCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z == IntPtr.Zero)
				id_onCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z = JNIEnv.GetMethodID (class_ref, "onCameraPositionChanged", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;Lcom/yandex/mapkit/map/CameraUpdateReason;Z)V");
			// Four JNI argument slots live on the stack for the duration of the call only.
			JValue* __args = stackalloc JValue [4];
			// A null argument is passed to Java as a zero handle; any other argument must be a
			// Java.Lang.Object, or the cast throws.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_Z, __args);
		}

	}
}
