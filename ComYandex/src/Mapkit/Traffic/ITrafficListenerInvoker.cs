/*
 * Wraps a Java object that implements the TrafficListener interface. The managed On... methods
 * forward each callback to that Java object through JNI, while the static n_ methods receive calls
 * from Java and forward them to the managed peer. The constructor rejects handles of the wrong
 * type and keeps a global reference to the object's class. Each method ID is looked up against
 * that class once and cached in an instance field, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Traffic;

[global::Android.Runtime.Register ("com/yandex/mapkit/traffic/TrafficListener", DoNotGenerateAcw = true)]
internal class ITrafficListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Traffic.ITrafficListener
{

	/// <summary>
	/// Metadata for the Java TrafficListener interface, shared by every instance and used for the
	/// type check in Validate.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/traffic/TrafficListener", typeof (ITrafficListenerInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	public static new Com.Yandex.Mapkit.Traffic.ITrafficListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Traffic.ITrafficListener> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor, so a handle of another type throws InvalidCastException
	/// naming its real Java class and is never wrapped.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
			              JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.traffic.TrafficListener"));
		return handle;
	}

	/// <summary>
	/// Zeroing class_ref after deletion keeps a repeated Dispose from deleting the same global
	/// reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ITrafficListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The class comes back as a local reference. It is kept as a global one for later method
		// lookups, and the local one is freed straight away.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Built once on first request and then reused; it wraps n_OnTrafficChanged_... for calls
	/// arriving from Java.
	/// </summary>
	static Delegate? cb_onTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_;
	static Delegate GetOnTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_Handler ()
	{
		if (cb_onTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_ == null)
			cb_onTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_);
		return cb_onTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_;
	}

	/// <summary>
	/// The traffic level arrives as a Java handle. It is wrapped as its managed TrafficLevel peer,
	/// without taking ownership, before the managed listener is called.
	/// </summary>
	static void n_OnTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Traffic.ITrafficListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Traffic.TrafficLevel? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.TrafficLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnTrafficChanged (p0!);
	}

	IntPtr id_onTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_;
	/// <summary>
	/// The level is passed to Java through its handle. The signature declares one TrafficLevel
	/// argument and no return value, and the method ID is cached after the first call.
	/// </summary>
	public unsafe void OnTrafficChanged (Com.Yandex.Mapkit.Traffic.TrafficLevel? p0)
	{
		if (id_onTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_ == IntPtr.Zero)
			id_onTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_ = JNIEnv.GetMethodID (class_ref, "onTrafficChanged", "(Lcom/yandex/mapkit/traffic/TrafficLevel;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle, id_onTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_, __args);
	}

	static Delegate? cb_onTrafficExpired;
	static Delegate GetOnTrafficExpiredHandler ()
	{
		if (cb_onTrafficExpired == null)
			cb_onTrafficExpired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTrafficExpired);
		return cb_onTrafficExpired;
	}

	static void n_OnTrafficExpired (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Traffic.ITrafficListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnTrafficExpired ();
	}

	IntPtr id_onTrafficExpired;
	public void OnTrafficExpired ()
	{
		if (id_onTrafficExpired == IntPtr.Zero)
			id_onTrafficExpired = JNIEnv.GetMethodID (class_ref, "onTrafficExpired", "()V");
		// No-argument callbacks call straight through to Java without an argument buffer.
		JNIEnv.CallVoidMethod (Handle, id_onTrafficExpired);
	}

	static Delegate? cb_onTrafficLoading;
	static Delegate GetOnTrafficLoadingHandler ()
	{
		if (cb_onTrafficLoading == null)
			cb_onTrafficLoading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTrafficLoading);
		return cb_onTrafficLoading;
	}

	static void n_OnTrafficLoading (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Traffic.ITrafficListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.ITrafficListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnTrafficLoading ();
	}

	IntPtr id_onTrafficLoading;
	public void OnTrafficLoading ()
	{
		if (id_onTrafficLoading == IntPtr.Zero)
			id_onTrafficLoading = JNIEnv.GetMethodID (class_ref, "onTrafficLoading", "()V");
		JNIEnv.CallVoidMethod (Handle, id_onTrafficLoading);
	}

}
