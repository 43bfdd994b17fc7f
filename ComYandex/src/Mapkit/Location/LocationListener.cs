/*
 * Bridges the Java location listener interface and managed code in both directions.
 * ILocationListenerInvoker wraps an existing Java object, so managed calls to OnLocationUpdated or
 * OnLocationStatusUpdated become JNI calls on it. Its static n_ methods turn incoming JNI calls
 * into calls on the matching managed peer. ILocationListenerImplementor works the other way: it
 * creates its own Java peer and turns each callback into a handler call carrying a
 * LocationUpdatedEventArgs or LocationStatusUpdatedEventArgs. Each invoker owns one global class
 * reference, taken in its constructor and released in Dispose, and its lazily cached method IDs
 * depend on it.
 */
using Android.Runtime;
using System.ComponentModel;
using System;

using Com.Yandex.Mapkit.Location;



namespace Com.Yandex.Mapkit.Location
{
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationListener']"
	[Register ("com/yandex/mapkit/location/LocationListener", DoNotGenerateAcw=true)]
	internal class ILocationListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Location.ILocationListener {

		/// <summary>
		/// _members describes the Java interface type, not the runtime class of the wrapped object;
		/// java_class_ref reads its handle only for the type check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/location/LocationListener", typeof (ILocationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class of the wrapped object captured in the constructor, which
			// is IntPtr.Zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID below is looked
		/// up on it, so it has to stay valid until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw JNI handle; transfer decides whether the returned
		/// wrapper takes ownership of that reference.
		/// </summary>
		public static ILocationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so an object that does not
			// implement the interface fails with an InvalidCastException naming its actual class,
			// and no wrapper is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.location.LocationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted at most once, because zeroing the field makes
			// a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		public unsafe ILocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls can reuse it, and the
			// local one is dropped right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate created on first request and then reused, so every registration shares
		/// one native callback wrapper.
		/// </summary>
		static Delegate cb_onLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_;
#pragma warning disable 0169
		static Delegate GetOnLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_Handler ()
		{
			if (cb_onLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_ == null)
				cb_onLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_);
			return cb_onLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_;
		}

		/// <summary>
		/// Entry point for calls from Java: finds the managed object behind native__this and wraps
		/// the status argument, taking ownership of neither JNI reference, then forwards to the
		/// interface method.
		/// </summary>
		static void n_OnLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILocationListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Location.LocationStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.LocationStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationStatusUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first call; it is resolved against class_ref, so it
		/// belongs to this object's runtime class.
		/// </summary>
		IntPtr id_onLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_;
		public unsafe void OnLocationStatusUpdated (global::Com.Yandex.Mapkit.Location.LocationStatus p0)
		{
			if (id_onLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_ == IntPtr.Zero)
				id_onLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_ = JNIEnv.GetMethodID (class_ref, "onLocationStatusUpdated", "(Lcom/yandex/mapkit/location/LocationStatus;)V");
			JValue* __args = stackalloc JValue [1];
			// A null status reaches Java as a null reference (IntPtr.Zero) instead of failing
			// here; a non-null one passes its existing handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_, __args);
		}

		static Delegate cb_onLocationUpdated_Lcom_yandex_mapkit_location_Location_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdated_Lcom_yandex_mapkit_location_Location_Handler ()
		{
			if (cb_onLocationUpdated_Lcom_yandex_mapkit_location_Location_ == null)
				cb_onLocationUpdated_Lcom_yandex_mapkit_location_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLocationUpdated_Lcom_yandex_mapkit_location_Location_);
			return cb_onLocationUpdated_Lcom_yandex_mapkit_location_Location_;
		}

		static void n_OnLocationUpdated_Lcom_yandex_mapkit_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILocationListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Location.Location p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdated (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLocationUpdated_Lcom_yandex_mapkit_location_Location_;
		public unsafe void OnLocationUpdated (global::Com.Yandex.Mapkit.Location.Location p0)
		{
			if (id_onLocationUpdated_Lcom_yandex_mapkit_location_Location_ == IntPtr.Zero)
				id_onLocationUpdated_Lcom_yandex_mapkit_location_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdated", "(Lcom/yandex/mapkit/location/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLocationUpdated_Lcom_yandex_mapkit_location_Location_, __args);
		}

	}

/// <summary>
/// Carries the status value given to OnLocationStatusUpdated to the handler attached to
/// ILocationListenerImplementor.
/// </summary>
public class LocationStatusUpdatedEventArgs : global::System.EventArgs
{
		public LocationStatusUpdatedEventArgs (global::Com.Yandex.Mapkit.Location.LocationStatus p0)
		{
			this.p0 = p0;
		}

		global::Com.Yandex.Mapkit.Location.LocationStatus p0;
		public global::Com.Yandex.Mapkit.Location.LocationStatus P0 {
			get { return p0; }
		}
}

/// <summary>
/// Carries the location value given to OnLocationUpdated to the handler attached to
/// ILocationListenerImplementor.
/// </summary>
public class LocationUpdatedEventArgs : global::System.EventArgs
{
		public LocationUpdatedEventArgs (global::Com.Yandex.Mapkit.Location.Location p0)
		{
			this.p0 = p0;
		}

		global::Com.Yandex.Mapkit.Location.Location p0;
		public global::Com.Yandex.Mapkit.Location.Location P0 {
			get { return p0; }
		}
}

	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/location/LocationListenerImplementor")]
	internal sealed class ILocationListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Location.ILocationListener {

		/// <summary>
		/// Passed as the sender argument to every handler call; it stays null when the constructor
		/// returns early.
		/// </summary>
		object sender;

		public unsafe ILocationListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already left a non-zero Handle, creating a second Java
			// instance is skipped, and sender is then never assigned.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var __ctors = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the reference from StartCreateInstance to this object, and
			// FinishCreateInstance then completes construction of the Java object through its
			// no-argument constructor.
			SetHandle (__ctors.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		#pragma warning disable 0649
		public global::System.EventHandler<global::Com.Yandex.Mapkit.Location.LocationStatusUpdatedEventArgs> OnLocationStatusUpdatedHandler;
		#pragma warning restore 0649

		public void OnLocationStatusUpdated (global::Com.Yandex.Mapkit.Location.LocationStatus p0)
		{
			// Copying the field first means a handler removed between the null check and the call
			// cannot cause a NullReferenceException. With no handler attached, the callback is
			// ignored.
			var __h = OnLocationStatusUpdatedHandler;
			if (__h != null)
				__h (sender, new global::Com.Yandex.Mapkit.Location.LocationStatusUpdatedEventArgs (p0));
		}

		#pragma warning disable 0649
		public global::System.EventHandler<global::Com.Yandex.Mapkit.Location.LocationUpdatedEventArgs> OnLocationUpdatedHandler;
		#pragma warning restore 0649

		public void OnLocationUpdated (global::Com.Yandex.Mapkit.Location.Location p0)
		{
			// Same copy-then-check pattern as the status callback, so a missing handler drops the
			// location update without error.
			var __h = OnLocationUpdatedHandler;
			if (__h != null)
				__h (sender, new global::Com.Yandex.Mapkit.Location.LocationUpdatedEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler is attached. value must not be null, because its fields
		/// are read directly.
		/// </summary>
		internal static bool __IsEmpty (ILocationListenerImplementor value)
		{
			return value.OnLocationStatusUpdatedHandler == null && value.OnLocationUpdatedHandler == null;
		}
	}
}
