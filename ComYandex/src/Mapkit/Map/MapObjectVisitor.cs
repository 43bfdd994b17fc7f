/*
 * Binds a Java visitor interface over map objects to .NET. IMapObjectVisitor declares seven
 * callbacks: one per visited object kind, plus start and end for plain and clustered collections.
 * The two start callbacks return bool and the rest return void. IMapObjectVisitorInvoker wraps a
 * Java object that implements the interface, so managed calls go out through JNI; each method
 * looks up its method ID lazily against class_ref, the global reference taken in the constructor
 * and released in Dispose. For the other direction, each Get…Handler builds and caches one
 * delegate around a static n_ method. That method maps raw JNI handles back to managed objects and
 * forwards to the managed visitor's matching method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']"
	[Register ("com/yandex/mapkit/map/MapObjectVisitor", "", "Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker")]
	public partial interface IMapObjectVisitor : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']/method[@name='onCircleVisited' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.CircleMapObject']]"
		[Register ("onCircleVisited", "(Lcom/yandex/mapkit/map/CircleMapObject;)V", "GetOnCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
		void OnCircleVisited (global::Com.Yandex.Mapkit.Map.ICircleMapObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']/method[@name='onClusterizedCollectionVisitEnd' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ClusterizedPlacemarkCollection']]"
		[Register ("onClusterizedCollectionVisitEnd", "(Lcom/yandex/mapkit/map/ClusterizedPlacemarkCollection;)V", "GetOnClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
		void OnClusterizedCollectionVisitEnd (global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']/method[@name='onClusterizedCollectionVisitStart' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ClusterizedPlacemarkCollection']]"
		[Register ("onClusterizedCollectionVisitStart", "(Lcom/yandex/mapkit/map/ClusterizedPlacemarkCollection;)Z", "GetOnClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
		bool OnClusterizedCollectionVisitStart (global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']/method[@name='onCollectionVisitEnd' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.MapObjectCollection']]"
		[Register ("onCollectionVisitEnd", "(Lcom/yandex/mapkit/map/MapObjectCollection;)V", "GetOnCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
		void OnCollectionVisitEnd (global::Com.Yandex.Mapkit.Map.IMapObjectCollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']/method[@name='onCollectionVisitStart' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.MapObjectCollection']]"
		[Register ("onCollectionVisitStart", "(Lcom/yandex/mapkit/map/MapObjectCollection;)Z", "GetOnCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
		bool OnCollectionVisitStart (global::Com.Yandex.Mapkit.Map.IMapObjectCollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']/method[@name='onPlacemarkVisited' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.PlacemarkMapObject']]"
		[Register ("onPlacemarkVisited", "(Lcom/yandex/mapkit/map/PlacemarkMapObject;)V", "GetOnPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
		void OnPlacemarkVisited (global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']/method[@name='onPolygonVisited' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.PolygonMapObject']]"
		[Register ("onPolygonVisited", "(Lcom/yandex/mapkit/map/PolygonMapObject;)V", "GetOnPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
		void OnPolygonVisited (global::Com.Yandex.Mapkit.Map.IPolygonMapObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectVisitor']/method[@name='onPolylineVisited' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.PolylineMapObject']]"
		[Register ("onPolylineVisited", "(Lcom/yandex/mapkit/map/PolylineMapObject;)V", "GetOnPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
		void OnPolylineVisited (global::Com.Yandex.Mapkit.Map.IPolylineMapObject p0);

	}

	/// <summary>
	/// Wraps an existing Java visitor object so managed code can call its seven callbacks over JNI.
	/// No Java class is produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/MapObjectVisitor", DoNotGenerateAcw=true)]
	internal class IMapObjectVisitorInvoker : global::Java.Lang.Object, IMapObjectVisitor {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID in this class is
		/// looked up against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the Java visitor interface, from the shared peer members. It is used only by
		/// Validate here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed peer for a handle, with ownership of the JNI reference handled as
		/// transfer says.
		/// </summary>
		public static new IMapObjectVisitor? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMapObjectVisitor> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base-constructor argument, so an object that is not a visitor throws
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.MapObjectVisitor"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset make repeated Dispose calls harmless for class_ref. The object
		/// handle itself is left to the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class arrives as a local reference. It is promoted to a global reference
		/// for use across later calls, and the local slot is freed immediately.
		/// </summary>
		public IMapObjectVisitorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared peer-member cache for the interface type, initialized once per type rather than
		/// per wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/MapObjectVisitor", typeof (IMapObjectVisitorInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Delegate for onCircleVisited calls arriving from Java. The static field keeps it alive
		/// while native code may hold it.
		/// </summary>
		static Delegate? cb_onCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of OnCircleVisited. The cast selects a
		/// delegate type whose shape matches n_OnCircleVisited, which takes three IntPtr values and
		/// returns nothing.
		/// </summary>
		static Delegate GetOnCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_Handler ()
		{
			if (cb_onCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_ == null)
				cb_onCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_);
			return cb_onCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_;
		}

		/// <summary>
		/// Called from Java. It maps the visitor and the circle from references the caller still
		/// owns (DoNotTransfer) to managed objects, then forwards the call; nothing goes back to
		/// Java.
		/// </summary>
		static void n_OnCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.ICircleMapObject p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICircleMapObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnCircleVisited (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first OnCircleVisited call looks it up.
		/// </summary>
		IntPtr id_onCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_;
		/// <summary>
		/// The signature passed to GetMethodID is one CircleMapObject argument with a V, or void,
		/// result.
		/// </summary>
		public unsafe void OnCircleVisited (global::Com.Yandex.Mapkit.Map.ICircleMapObject p0)
		{
			if (id_onCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_ == IntPtr.Zero)
				id_onCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_ = JNIEnv.GetMethodID (class_ref, "onCircleVisited", "(Lcom/yandex/mapkit/map/CircleMapObject;)V");

			// Single-slot argument array. A null p0 is sent as a zero handle, which is Java null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes the callback on the wrapped Java visitor. There is no result to read back.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_, __args);
		}

		/// <summary>
		/// Delegate for the clustered-collection end callback, built on demand like the others.
		/// </summary>
		static Delegate? cb_onClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate after creating it on the first request, so repeated
		/// registrations share one instance.
		/// </summary>
		static Delegate GetOnClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_Handler ()
		{
			if (cb_onClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ == null)
				cb_onClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_);
			return cb_onClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_;
		}

		/// <summary>
		/// Forwards the end-of-visit notification for a clustered placemark collection to the
		/// managed visitor, after mapping both references without taking ownership.
		/// </summary>
		static void n_OnClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnClusterizedCollectionVisitEnd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for onClusterizedCollectionVisitEnd, specific to this wrapper's
		/// class_ref.
		/// </summary>
		IntPtr id_onClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_;
		public unsafe void OnClusterizedCollectionVisitEnd (global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection p0)
		{
			// The lookup uses the void signature, so the call below must be CallVoidMethod.
			if (id_onClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ == IntPtr.Zero)
				id_onClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ = JNIEnv.GetMethodID (class_ref, "onClusterizedCollectionVisitEnd", "(Lcom/yandex/mapkit/map/ClusterizedPlacemarkCollection;)V");

			JValue* __args = stackalloc JValue [1];
			// The collection's handle, or zero for null, is the only argument.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_, __args);
		}

		/// <summary>
		/// Delegate for the clustered-collection start callback, which returns a value, unlike its
		/// end counterpart.
		/// </summary>
		static Delegate? cb_onClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_;
#pragma warning disable 0169
		/// <summary>
		/// The cast uses a delegate type with a bool return, matching
		/// n_OnClusterizedCollectionVisitStart.
		/// </summary>
		static Delegate GetOnClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_Handler ()
		{
			if (cb_onClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ == null)
				cb_onClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_);
			return cb_onClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_;
		}

		/// <summary>
		/// Unlike the void handlers, this one hands the managed visitor's bool straight back to the
		/// Java caller.
		/// </summary>
		static bool n_OnClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnClusterizedCollectionVisitStart (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onClusterizedCollectionVisitStart, looked up once per wrapper.
		/// </summary>
		IntPtr id_onClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_;
		public unsafe bool OnClusterizedCollectionVisitStart (global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection p0)
		{
			// The signature ends in Z, a Java boolean, which is why CallBooleanMethod is used
			// below rather than CallVoidMethod.
			if (id_onClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ == IntPtr.Zero)
				id_onClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_ = JNIEnv.GetMethodID (class_ref, "onClusterizedCollectionVisitStart", "(Lcom/yandex/mapkit/map/ClusterizedPlacemarkCollection;)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java visitor's answer is returned unchanged.
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for the plain-collection end callback.
		/// </summary>
		static Delegate? cb_onCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_;
#pragma warning disable 0169
		/// <summary>
		/// The void-returning delegate type matches n_OnCollectionVisitEnd. It is created once and
		/// reused.
		/// </summary>
		static Delegate GetOnCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_Handler ()
		{
			if (cb_onCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_ == null)
				cb_onCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_);
			return cb_onCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_;
		}

		/// <summary>
		/// Maps the visitor and the MapObjectCollection reference to managed objects and calls
		/// OnCollectionVisitEnd. Java receives no value.
		/// </summary>
		static void n_OnCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnCollectionVisitEnd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCollectionVisitEnd, zero until first use.
		/// </summary>
		IntPtr id_onCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_;
		public unsafe void OnCollectionVisitEnd (global::Com.Yandex.Mapkit.Map.IMapObjectCollection p0)
		{
			// Looked up with the MapObjectCollection signature and V, or void, result.
			if (id_onCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_ == IntPtr.Zero)
				id_onCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_ = JNIEnv.GetMethodID (class_ref, "onCollectionVisitEnd", "(Lcom/yandex/mapkit/map/MapObjectCollection;)V");

			JValue* __args = stackalloc JValue [1];
			// A null collection is passed as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_, __args);
		}

		/// <summary>
		/// Delegate for the plain-collection start callback, one of the two callbacks that return
		/// bool.
		/// </summary>
		static Delegate? cb_onCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_;
#pragma warning disable 0169
		/// <summary>
		/// The bool-returning delegate type matches n_OnCollectionVisitStart's return value.
		/// </summary>
		static Delegate GetOnCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_Handler ()
		{
			if (cb_onCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_ == null)
				cb_onCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_);
			return cb_onCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_;
		}

		/// <summary>
		/// Returns the managed visitor's bool to Java. The references are only borrowed, hence
		/// DoNotTransfer.
		/// </summary>
		static bool n_OnCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnCollectionVisitStart (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCollectionVisitStart, cached after the first lookup.
		/// </summary>
		IntPtr id_onCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_;
		public unsafe bool OnCollectionVisitStart (global::Com.Yandex.Mapkit.Map.IMapObjectCollection p0)
		{
			// The signature ends in Z, so the call below must read a boolean.
			if (id_onCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_ == IntPtr.Zero)
				id_onCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_ = JNIEnv.GetMethodID (class_ref, "onCollectionVisitStart", "(Lcom/yandex/mapkit/map/MapObjectCollection;)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Returns whatever the Java visitor answers, with no change.
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for placemark visits, kept static for the same reachability reason as the
		/// others.
		/// </summary>
		static Delegate? cb_onPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate over n_OnPlacemarkVisited once, then returns the cached one.
		/// </summary>
		static Delegate GetOnPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_Handler ()
		{
			if (cb_onPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_ == null)
				cb_onPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_);
			return cb_onPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_;
		}

		/// <summary>
		/// Maps the placemark reference and forwards it to the managed visitor's
		/// OnPlacemarkVisited.
		/// </summary>
		static void n_OnPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlacemarkVisited (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPlacemarkVisited, resolved on first call.
		/// </summary>
		IntPtr id_onPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_;
		public unsafe void OnPlacemarkVisited (global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject p0)
		{
			if (id_onPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_ == IntPtr.Zero)
				id_onPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_ = JNIEnv.GetMethodID (class_ref, "onPlacemarkVisited", "(Lcom/yandex/mapkit/map/PlacemarkMapObject;)V");

			// One argument. A null placemark is passed as Java null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_, __args);
		}

		/// <summary>
		/// Delegate for polygon visits.
		/// </summary>
		static Delegate? cb_onPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the void-returning delegate over n_OnPolygonVisited.
		/// </summary>
		static Delegate GetOnPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_Handler ()
		{
			if (cb_onPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_ == null)
				cb_onPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_);
			return cb_onPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_;
		}

		/// <summary>
		/// Maps the polygon reference without taking ownership and calls OnPolygonVisited on the
		/// managed visitor.
		/// </summary>
		static void n_OnPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IPolygonMapObject p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnPolygonVisited (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPolygonVisited, zero until the first call.
		/// </summary>
		IntPtr id_onPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_;
		public unsafe void OnPolygonVisited (global::Com.Yandex.Mapkit.Map.IPolygonMapObject p0)
		{
			if (id_onPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_ == IntPtr.Zero)
				id_onPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_ = JNIEnv.GetMethodID (class_ref, "onPolygonVisited", "(Lcom/yandex/mapkit/map/PolygonMapObject;)V");

			// The single argument is the polygon's handle, or zero for null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_, __args);
		}

		/// <summary>
		/// Delegate for polyline visits, the last of the seven callbacks.
		/// </summary>
		static Delegate? cb_onPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate over n_OnPolylineVisited on the first request and returns
		/// the same one afterwards.
		/// </summary>
		static Delegate GetOnPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_Handler ()
		{
			if (cb_onPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_ == null)
				cb_onPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_);
			return cb_onPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_;
		}

		/// <summary>
		/// Maps the polyline reference to its managed object and forwards to the managed visitor's
		/// OnPolylineVisited.
		/// </summary>
		static void n_OnPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IPolylineMapObject p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolylineMapObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnPolylineVisited (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPolylineVisited, cached per wrapper after the first lookup.
		/// </summary>
		IntPtr id_onPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_;
		public unsafe void OnPolylineVisited (global::Com.Yandex.Mapkit.Map.IPolylineMapObject p0)
		{
			// Resolved against class_ref, which is why it must be looked up while the wrapper is
			// still undisposed.
			if (id_onPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_ == IntPtr.Zero)
				id_onPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_ = JNIEnv.GetMethodID (class_ref, "onPolylineVisited", "(Lcom/yandex/mapkit/map/PolylineMapObject;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes onPolylineVisited on the wrapped Java object. There is no return value.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_, __args);
		}

	}
}
