/*
 * Bridges a Java tap-listener interface and .NET in both directions. IMapObjectTapListener
 * declares one callback that takes a map object and a point and returns bool.
 * IMapObjectTapListenerInvoker wraps a Java object that implements the interface, so a managed
 * call is forwarded over JNI. Its static handler pair lets Java call into a managed implementation
 * instead. IMapObjectTapListenerImplementor is a Java-visible object that turns each callback into
 * an EventHandler call with MapObjectTapEventArgs, then returns the Handled flag the handlers
 * leave behind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectTapListener']"
	[Register ("com/yandex/mapkit/map/MapObjectTapListener", "", "Com.Yandex.Mapkit.Map.IMapObjectTapListenerInvoker")]
	public partial interface IMapObjectTapListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectTapListener']/method[@name='onMapObjectTap' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.map.MapObject'] and parameter[2][@type='com.yandex.mapkit.geometry.Point']]"
		[Register ("onMapObjectTap", "(Lcom/yandex/mapkit/map/MapObject;Lcom/yandex/mapkit/geometry/Point;)Z", "GetOnMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IMapObjectTapListenerInvoker, AppAndroidYandexMapLite")]
		bool OnMapObjectTap (global::Com.Yandex.Mapkit.Map.IMapObject p0, global::Com.Yandex.Mapkit.Geometry.Point p1);

	}

	/// <summary>
	/// Wraps an existing Java listener object. DoNotGenerateAcw means no Java class is produced for
	/// this managed type, because the Java side already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/MapObjectTapListener", DoNotGenerateAcw=true)]
	internal class IMapObjectTapListenerInvoker : global::Java.Lang.Object, IMapObjectTapListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, taken in the constructor.
		/// Method IDs are looked up against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the Java interface itself, taken from the shared peer members. Validate checks
		/// incoming instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed peer for a handle. The transfer argument says whether ownership of
		/// the JNI reference passes to the result.
		/// </summary>
		public static new IMapObjectTapListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMapObjectTapListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface is rejected before the wrapper takes it. The exception message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.MapObjectTapListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and then zeroes it, so a second Dispose does not
		/// delete it again. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is the validated object. Its class comes back as a local reference, which is
		/// promoted to a global one so it outlives this call, and the local one is freed at once.
		/// </summary>
		public IMapObjectTapListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Peer-member cache for the Java interface type, shared by all instances. It backs
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/MapObjectTapListener", typeof (IMapObjectTapListenerInvoker));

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
		/// Cached delegate for calls from Java into managed code. Keeping it in a static field
		/// means it is built once and stays reachable while native code may still call it.
		/// </summary>
		static Delegate? cb_onMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string in the interface method's Register attribute. It builds
		/// the wrapped delegate on the first request and returns the same one every time after
		/// that.
		/// </summary>
		static Delegate GetOnMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_onMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_onMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_);
			return cb_onMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Entry point for calls from Java. The raw JNI references belong to the caller, hence
		/// DoNotTransfer, and they are mapped to the managed listener and its arguments before the
		/// call. The ! marks only silence nullability warnings and add no check.
		/// </summary>
		static bool n_OnMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectTapListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObject p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnMapObjectTap (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID, zero until the first call looks it up against class_ref, then reused on later
		/// calls.
		/// </summary>
		IntPtr id_onMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// The JNI signature passed here takes a MapObject and a Point and returns Z, a Java
		/// boolean.
		/// </summary>
		public unsafe bool OnMapObjectTap (global::Com.Yandex.Mapkit.Map.IMapObject p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			if (id_onMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_onMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "onMapObjectTap", "(Lcom/yandex/mapkit/map/MapObject;Lcom/yandex/mapkit/geometry/Point;)Z");

			// Arguments go into a two-slot stack array in declaration order. A null argument is
			// passed as a zero handle, which is Java null, and a non-null one must be a
			// Java.Lang.Object for the cast to succeed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the Java method on the wrapped object's own handle and returns its boolean
			// unchanged.
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_, __args);
			return __rm;
		}

	}

	/// <summary>
	/// Carries one tap to event handlers. Handled is the only writable member, and its final value
	/// becomes the callback's return value.
	/// </summary>
	public class MapObjectTapEventArgs : global::System.EventArgs {

		public MapObjectTapEventArgs (bool handled, global::Com.Yandex.Mapkit.Map.IMapObject p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		/// <summary>
		/// IMapObjectTapListenerImplementor sets this to true before handlers run, so a handler
		/// must set it to false to report the tap as not handled.
		/// </summary>
		bool handled;
		public bool Handled {
			set { this.handled = value; }
			get { return handled; }
		}

		global::Com.Yandex.Mapkit.Map.IMapObject p0;
		public global::Com.Yandex.Mapkit.Map.IMapObject P0 {
			get { return p0; }
		}

		global::Com.Yandex.Mapkit.Geometry.Point p1;
		public global::Com.Yandex.Mapkit.Geometry.Point P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Registered under its own Java class name so that Java code receives an object it can call.
	/// Each callback is routed to Handler.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/map/MapObjectTapListenerImplementor")]
	internal sealed class IMapObjectTapListenerImplementor : global::Java.Lang.Object, IMapObjectTapListener {
		/// <summary>
		/// Passed as the sender on every Handler call. It stays unassigned when the constructor
		/// returns early.
		/// </summary>
		object sender;

		/// <summary>
		/// A public field, so subscribers combine delegates onto it directly. Null means there are
		/// no subscribers.
		/// </summary>
		public global::System.EventHandler<MapObjectTapEventArgs>? Handler;

		/// <summary>
		/// The base call with a zero handle creates no Java object. If a peer handle already
		/// exists, the constructor stops there. Otherwise it runs the Java no-argument constructor
		/// "()V", takes ownership of the returned local reference, and completes creation before
		/// storing sender.
		/// </summary>
		public unsafe IMapObjectTapListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			const string __id = "()V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public bool OnMapObjectTap (global::Com.Yandex.Mapkit.Map.IMapObject p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			// Reads Handler once into a local, so a subscriber removed by another thread between
			// the check and the call cannot leave a null to invoke.
			var __h = Handler;
			// With no subscribers the tap reports false.
			if (__h == null)
				return default (bool);

			// Handled starts as true. Several subscribers share one args object, so the last write
			// decides: if one handler leaves it true and the next sets false, false is returned to
			// Java.
			var __e = new global::Com.Yandex.Mapkit.Map.MapObjectTapEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// True only when nothing is subscribed to Handler.
		/// </summary>
		internal static bool __IsEmpty (IMapObjectTapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
