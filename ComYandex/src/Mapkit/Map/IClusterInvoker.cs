/*
 * Wraps a Java object implementing com/yandex/mapkit/map/Cluster so managed code can use it as
 * ICluster. Managed-to-Java calls go through the properties and methods: each looks up its JNI
 * method ID on first use against the instance's own class reference, then calls JNIEnv on Handle.
 * Java-to-managed calls go through the static n_ methods, which find the managed ICluster peer for
 * the raw handle, forward to its member and turn the result back into a JNI handle. The
 * Get...Handler methods build those delegates and cache them. The constructor takes a global class
 * reference that Dispose releases, so members must not be called after disposal.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/Cluster", DoNotGenerateAcw=true)]
	internal class IClusterInvoker : global::Java.Lang.Object, Com.Yandex.Mapkit.Map.ICluster {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface, so
		/// method IDs resolve against the concrete implementation; set in the constructor and reset
		/// to IntPtr.Zero by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The cb_ delegates are static, shared by every instance and created on first request; the
		/// id_ method IDs are per instance and stay IntPtr.Zero until their member is first called.
		/// </summary>
		static Delegate cb_getAppearance;
		IntPtr id_getAppearance;
		static Delegate cb_isValid;
		IntPtr id_isValid;
		static Delegate cb_getPlacemarks;
		IntPtr id_getPlacemarks;
		static Delegate cb_getSize;
		IntPtr id_getSize;
		static Delegate cb_addClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_;
		IntPtr id_addClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_;
		static Delegate cb_removeClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_;
		IntPtr id_removeClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_;

		/// <summary>
		/// Peer members keyed by the Java interface name; java_class_ref and ThresholdType both
		/// derive from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/mapkit/map/Cluster", typeof (IClusterInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Reflection support will be preserved, and JNI members will never be trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the instance's own class rather than java_class_ref, matching the class used
			// for the method ID lookups.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer argument says whether ownership of the JNI handle passes to the returned
		/// wrapper.
		/// </summary>
		public static global::Com.Yandex.Mapkit.Map.ICluster? GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle whose object does not implement
			// Cluster throws InvalidCastException, naming its Java class, before any reference is
			// kept.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.yandex.mapkit.map.Cluster'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted only while set, and zeroing it keeps a second
			// Dispose from deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClusterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame; it is
			// promoted to a global reference for later calls, then the local one is deleted so it
			// does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetAppearanceHandler ()
		{
			// The delegate is created once and returned again on later calls.
			if (cb_getAppearance == null)
				cb_getAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppearance);
			return cb_getAppearance;
		}

		static IntPtr n_GetAppearance (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the Java caller, which keeps
			// owning it.
			global::Com.Yandex.Mapkit.Map.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Appearance result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Appearance);
		}

		public global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject? Appearance {
			get {
				// The signature "()Lcom/yandex/mapkit/map/PlacemarkMapObject;" means no arguments
				// and an object result.
				if (id_getAppearance == IntPtr.Zero)
					id_getAppearance = JNIEnv.GetMethodID (class_ref, "getAppearance", "()Lcom/yandex/mapkit/map/PlacemarkMapObject;");
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// CallObjectMethod, so the caller does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod (Handle, id_getAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean goes back to Java as the result of isValid.
			return __this.IsValid;
		}
		

		public bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// "()Z" is the JNI signature for a no-argument method returning boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate GetGetPlacemarksHandler ()
		{
			if (cb_getPlacemarks == null)
				cb_getPlacemarks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlacemarks);
			return cb_getPlacemarks;
		}

		static IntPtr n_GetPlacemarks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted into a Java list handle before being returned to Java.
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.ToLocalJniHandle (__this.Placemarks);
		}

		public System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>? Placemarks {
			get {
				if (id_getPlacemarks == IntPtr.Zero)
					id_getPlacemarks = JNIEnv.GetMethodID (class_ref, "getPlacemarks", "()Ljava/util/List;");
				// The java.util.List result is wrapped as a managed IList of placemark wrappers,
				// taking ownership of the returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPlacemarks), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int goes back to Java as the result of getSize.
			return __this.Size;
		}
		

		public int Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				// "()I" selects a no-argument method returning int, read with CallIntMethod.
				return JNIEnv.CallIntMethod (Handle, id_getSize);
			}
		}

		static Delegate GetAddClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_Handler ()
		{
			if (cb_addClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ == null)
				cb_addClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_);
			return cb_addClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_;
		}

		static void n_AddClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is also borrowed, so it is wrapped with DoNotTransfer.
			global::Com.Yandex.Mapkit.Map.IClusterTapListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddClusterTapListener (p0!);
		}
		

		public unsafe void AddClusterTapListener (global::Com.Yandex.Mapkit.Map.IClusterTapListener? p0)
		{
			if (id_addClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ == IntPtr.Zero)
				id_addClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ = JNIEnv.GetMethodID (class_ref, "addClusterTapListener", "(Lcom/yandex/mapkit/map/ClusterTapListener;)V");
			// One stack-allocated JValue slot holds the single listener argument described by the
			// "(Lcom/yandex/mapkit/map/ClusterTapListener;)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The listener reaches the Java side through the JValue built from its managed
			// wrapper.
			JNIEnv.CallVoidMethod (Handle, id_addClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_, __args);
		}

		static Delegate GetRemoveClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_Handler ()
		{
			if (cb_removeClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ == null)
				cb_removeClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_);
			return cb_removeClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_;
		}

		static void n_RemoveClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolved the same way as in the add callback, with the borrowed handle wrapped
			// without taking ownership.
			global::Com.Yandex.Mapkit.Map.IClusterTapListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveClusterTapListener (p0!);
		}
		

		public unsafe void RemoveClusterTapListener (global::Com.Yandex.Mapkit.Map.IClusterTapListener? p0)
		{
			if (id_removeClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ == IntPtr.Zero)
				id_removeClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_ = JNIEnv.GetMethodID (class_ref, "removeClusterTapListener", "(Lcom/yandex/mapkit/map/ClusterTapListener;)V");
			// Same one-argument marshalling as AddClusterTapListener, only the target Java method
			// differs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_, __args);
		}

	}
}
