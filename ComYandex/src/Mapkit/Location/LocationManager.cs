/*
 * Lets managed code drive a Java location manager object through JNI and lets Java call back into
 * a managed one. ILocationManagerInvoker wraps a Java object that implements the interface. Each
 * public method lazily resolves a method ID on that object's runtime class, packs its arguments
 * into a JValue array and calls the Java method. The matching static n_ methods receive calls from
 * Java, look up the managed peers of the target and of any listener or filtering-mode argument,
 * and forward to the managed interface. The wrapper owns one global class reference from
 * construction until Dispose.
 */
using Android.Runtime;
using System.ComponentModel;
using System;

using Com.Yandex.Mapkit.Location;



namespace Com.Yandex.Mapkit.Location
{
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationManager']"
	[Register ("com/yandex/mapkit/location/LocationManager", DoNotGenerateAcw=true)]
	internal class ILocationManagerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Location.ILocationManager {

		/// <summary>
		/// _members names the Java interface; its class handle is used only by Validate to check
		/// incoming handles.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/location/LocationManager", typeof (ILocationManagerInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, taken in the constructor
		/// and IntPtr.Zero after Dispose. All method IDs below are resolved on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw JNI handle; transfer decides whether that reference
		/// is adopted or left with the caller.
		/// </summary>
		public static ILocationManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor takes the handle. A handle whose object does not
			// implement the interface throws an InvalidCastException naming the object's actual
			// Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.location.LocationManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once; zeroing it lets a repeated Dispose
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		public unsafe ILocationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is only valid in this JNI frame, so it
			// is promoted to a global reference and the local one is released immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate built on first request and shared afterwards, wrapping the static entry
		/// point below.
		/// </summary>
		static Delegate cb_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_;
#pragma warning disable 0169
		static Delegate GetRequestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_Handler ()
		{
			if (cb_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ == null)
				cb_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_);
			return cb_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_;
		}

		/// <summary>
		/// Called from Java: resolves the managed manager and the managed peer of the listener,
		/// both with DoNotTransfer so the caller keeps ownership of the JNI references, then
		/// forwards the call.
		/// </summary>
		static void n_RequestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Location.ILocationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestSingleUpdate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance after the first lookup on class_ref.
		/// </summary>
		IntPtr id_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_;
		public unsafe void RequestSingleUpdate (global::Com.Yandex.Mapkit.Location.ILocationListener p0)
		{
			if (id_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ == IntPtr.Zero)
				id_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "requestSingleUpdate", "(Lcom/yandex/mapkit/location/LocationListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener reaches Java as a null reference. A non-null one is cast to
			// Java.Lang.Object to get its handle, so a listener that is not backed by a
			// Java.Lang.Object throws InvalidCastException here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_, __args);
		}

		/// <summary>
		/// Resume and Suspend take no arguments, so their delegates use the two-pointer marshal
		/// shape and their Java calls pass no argument array.
		/// </summary>
		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			ILocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			// No argument array is built, because the Java signature is ()V.
			JNIEnv.CallVoidMethod (Handle, id_resume);
		}

		/// <summary>
		/// The DJDZ in the name mirrors the JNI signature: double, long, double and boolean,
		/// followed by the two object arguments.
		/// </summary>
		static Delegate cb_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_;
#pragma warning disable 0169
		static Delegate GetSubscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_Handler ()
		{
			if (cb_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ == null)
				cb_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDJDZLL_V) n_SubscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_);
			return cb_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_;
		}

		/// <summary>
		/// The four primitive parameters arrive by value and pass straight through; only p4 and p5
		/// need a managed peer lookup.
		/// </summary>
		static void n_SubscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, double p0, long p1, double p2, bool p3, IntPtr native_p4, IntPtr native_p5)
		{
			ILocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Location.FilteringMode p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.FilteringMode> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Location.ILocationListener p5 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationListener> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeForLocationUpdates (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_;
		public unsafe void SubscribeForLocationUpdates (double p0, long p1, double p2, bool p3, global::Com.Yandex.Mapkit.Location.FilteringMode p4, global::Com.Yandex.Mapkit.Location.ILocationListener p5)
		{
			// Signature letters map to argument slots in order: D to p0 (double), J to p1 (long),
			// D to p2 (double), Z to p3 (bool), then FilteringMode to p4 and LocationListener to
			// p5. The __args indices must keep this order.
			if (id_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ == IntPtr.Zero)
				id_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "subscribeForLocationUpdates", "(DJDZLcom/yandex/mapkit/location/FilteringMode;Lcom/yandex/mapkit/location/LocationListener;)V");
			// Six stack slots, one per Java parameter, that live only for this call.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A null object argument becomes a Java null reference; a non-null one passes its
			// existing handle without creating a new reference.
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			JNIEnv.CallVoidMethod (Handle, id_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_, __args);
		}

		static Delegate cb_suspend;
#pragma warning disable 0169
		static Delegate GetSuspendHandler ()
		{
			if (cb_suspend == null)
				cb_suspend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Suspend);
			return cb_suspend;
		}

		/// <summary>
		/// Called from Java with no argument besides the target, so only the managed manager needs
		/// resolving.
		/// </summary>
		static void n_Suspend (IntPtr jnienv, IntPtr native__this)
		{
			ILocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Suspend ();
		}
#pragma warning restore 0169

		IntPtr id_suspend;
		public unsafe void Suspend ()
		{
			// Method ID resolved once per instance on class_ref, then reused on later calls.
			if (id_suspend == IntPtr.Zero)
				id_suspend = JNIEnv.GetMethodID (class_ref, "suspend", "()V");
			JNIEnv.CallVoidMethod (Handle, id_suspend);
		}

		static Delegate cb_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_;
#pragma warning disable 0169
		static Delegate GetUnsubscribe_Lcom_yandex_mapkit_location_LocationListener_Handler ()
		{
			if (cb_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_ == null)
				cb_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Unsubscribe_Lcom_yandex_mapkit_location_LocationListener_);
			return cb_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_;
		}

		/// <summary>
		/// Resolves the listener's managed peer without taking ownership, mirroring the
		/// subscription entry points, then forwards to Unsubscribe.
		/// </summary>
		static void n_Unsubscribe_Lcom_yandex_mapkit_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Location.ILocationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Unsubscribe (p0);
		}
#pragma warning restore 0169

		IntPtr id_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_;
		public unsafe void Unsubscribe (global::Com.Yandex.Mapkit.Location.ILocationListener p0)
		{
			if (id_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_ == IntPtr.Zero)
				id_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Lcom/yandex/mapkit/location/LocationListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed by its handle, so unsubscribing with the same managed peer
			// that was used to subscribe gives Java the same object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_, __args);
		}

	}
}
