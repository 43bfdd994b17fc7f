/*
 * Wraps a Java LocationSimulator object, held by JNI handle, so that managed code can use it
 * through ILocationSimulator and ILocationManager. Calls go two ways. Outbound members such as
 * Geometry, Speed, StartSimulation and SubscribeForLocationUpdates look up a Java method ID once
 * per instance against class_ref, put their arguments in a stack JValue array and call Java on
 * Handle. Inbound static n_ methods, each reached through a delegate that its Get...Handler builds
 * on first request, find the managed peer for Java's this pointer and forward to the matching
 * interface member. The constructor validates the handle and captures class_ref before any member
 * can run, and Dispose releases that class reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Location {

	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw asks that no Java-side wrapper
	/// type be produced for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/location/LocationSimulator", DoNotGenerateAcw=true)]
	internal class ILocationSimulatorInvoker : global::Java.Lang.Object, ILocationSimulator, ILocationManager {

		/// <summary>
		/// Returns the managed peer for a raw handle, typed as ILocationSimulator; transfer tells
		/// the runtime whether the caller's JNI reference is handed over or only borrowed.
		/// </summary>
		public static ILocationSimulator GetObject (
			IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILocationSimulator> (
				handle, transfer);
		}


		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which may be a subclass
		/// of the registered class; every GetMethodID lookup below resolves against it, and it is
		/// zero only before construction finishes or after Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// The registered Java class from _members, as opposed to class_ref; Validate checks
		/// incoming handles against this one.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Shared by every instance of this invoker; it pairs the Java class name with this managed
		/// type for peer lookup.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/yandex/mapkit/location/LocationSimulator", typeof (ILocationSimulatorInvoker));
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the shared member table built in _members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the runtime class captured in the constructor rather than the registered
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle to an object of the wrong
		/// Java class throws before any wrapper is built; for example, a handle to some other class
		/// yields "Unable to convert instance of type 'that.Class' to type '...LocationSimulator'".
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.location.LocationSimulator"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held and then zeroes it, so a second
		/// Dispose does not delete it twice; the base class then releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// GetObjectClass returns a local reference, valid only for the current JNI frame, so it is
		/// promoted to a global reference that lives as long as this wrapper, and the local one is
		/// deleted at once so it does not use up the local reference table.
		/// </summary>
		public ILocationSimulatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Cache for the inbound getGeometry delegate, static and so shared by all instances;
		/// holding it in a field also keeps the delegate alive while Java may call it.
		/// </summary>
		static Delegate cb_getGeometry;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetGeometryHandler ()
		{
			if (cb_getGeometry == null)
				cb_getGeometry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeometry);
			return cb_getGeometry;
		}

		/// <summary>
		/// Entry point when Java calls getGeometry; the this handle is borrowed (DoNotTransfer)
		/// because Java still owns it, and the result is returned as a new local JNI handle for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetGeometry (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Geometry);
		}
#pragma warning restore 0169

		static Delegate cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_;
#pragma warning disable 0169
		static Delegate GetSetGeometry_Lcom_yandex_mapkit_geometry_Polyline_Handler ()
		{
			if (cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ == null)
				cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeometry_Lcom_yandex_mapkit_geometry_Polyline_);
			return cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_;
		}

		/// <summary>
		/// Both the this pointer and the Polyline argument are borrowed from Java, so neither
		/// wrapper takes ownership of the reference it was given.
		/// </summary>
		static void n_SetGeometry_Lcom_yandex_mapkit_geometry_Polyline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Polyline p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Geometry = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID caches; zero means not yet looked up, and each is filled on first
		/// use of its accessor.
		/// </summary>
		IntPtr id_getGeometry;
		IntPtr id_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_;
		public unsafe global::Com.Yandex.Mapkit.Geometry.Polyline Geometry {
			get {
				if (id_getGeometry == IntPtr.Zero)
					id_getGeometry = JNIEnv.GetMethodID (class_ref, "getGeometry", "()Lcom/yandex/mapkit/geometry/Polyline;");
				// Java returns a fresh local reference; TransferLocalRef lets the wrapper own and
				// release it so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (JNIEnv.CallObjectMethod (Handle, id_getGeometry), JniHandleOwnership.TransferLocalRef); 
			}
			set {
				if (id_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ == IntPtr.Zero)
					id_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ = JNIEnv.GetMethodID (class_ref, "setGeometry", "(Lcom/yandex/mapkit/geometry/Polyline;)V");
				// One stack slot holds the single argument; the memory goes away when the setter
				// returns.
				JValue* __args = stackalloc JValue [1];
				// A null value is passed to Java as a null reference (IntPtr.Zero); otherwise the
				// Polyline's existing handle is passed.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_, __args);
			}
		}
		
		static Delegate cb_isActive;
#pragma warning disable 0169
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// Entry point for Java's isActive; the boolean result goes back through the delegate type
		/// built in GetIsActiveHandler.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActive;
		}
#pragma warning restore 0169

		IntPtr id_isActive;
		/// <summary>
		/// Read-only here: only a getter is bound, so this class offers no way to set the active
		/// state directly.
		/// </summary>
		public unsafe bool IsActive {
			get {
				if (id_isActive == IntPtr.Zero)
					id_isActive = JNIEnv.GetMethodID (class_ref, "isActive", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isActive);
			}
		}
		
		static Delegate cb_getSpeed;
#pragma warning disable 0169
		static Delegate GetGetSpeedHandler ()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetSpeed);
			return cb_getSpeed;
		}

		/// <summary>
		/// Speed crosses JNI as a plain double, so no peer lookup is needed for the value itself.
		/// </summary>
		static double n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Speed;
		}
#pragma warning restore 0169

		static Delegate cb_setSpeed_D;
#pragma warning disable 0169
		static Delegate GetSetSpeed_DHandler ()
		{
			if (cb_setSpeed_D == null)
				cb_setSpeed_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetSpeed_D);
			return cb_setSpeed_D;
		}

		/// <summary>
		/// The double argument arrives already unmarshalled; only the this pointer needs a peer
		/// lookup.
		/// </summary>
		static void n_SetSpeed_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Speed = p0;
		}
#pragma warning restore 0169

		IntPtr id_getSpeed;
		IntPtr id_setSpeed_D;
		/// <summary>
		/// Bound to Java getSpeed "()D" and setSpeed "(D)V"; the value is passed through unchanged,
		/// with no range check on this side.
		/// </summary>
		public unsafe double Speed {
			get {
				if (id_getSpeed == IntPtr.Zero)
					id_getSpeed = JNIEnv.GetMethodID (class_ref, "getSpeed", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getSpeed);
			}
			set {
				if (id_setSpeed_D == IntPtr.Zero)
					id_setSpeed_D = JNIEnv.GetMethodID (class_ref, "setSpeed", "(D)V");
				JValue* __args = stackalloc JValue [1];
				// The double is stored in the JValue slot as is, matching the "D" in the setter
				// signature.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSpeed_D, __args);
			}
		}
		
		static Delegate cb_polylinePosition;
#pragma warning disable 0169
		static Delegate GetPolylinePositionHandler ()
		{
			if (cb_polylinePosition == null)
				cb_polylinePosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PolylinePosition);
			return cb_polylinePosition;
		}

		/// <summary>
		/// Entry point for Java's polylinePosition; the managed result becomes a new local JNI
		/// handle returned to Java.
		/// </summary>
		static IntPtr n_PolylinePosition (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PolylinePosition ());
		}
#pragma warning restore 0169

		IntPtr id_polylinePosition;
		/// <summary>
		/// Exposed as a method, not a property: each call goes to Java and wraps the newly returned
		/// local reference, taking ownership through TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Geometry.PolylinePosition PolylinePosition ()
		{
			if (id_polylinePosition == IntPtr.Zero)
				id_polylinePosition = JNIEnv.GetMethodID (class_ref, "polylinePosition", "()Lcom/yandex/mapkit/geometry/PolylinePosition;");
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (JNIEnv.CallObjectMethod (Handle, id_polylinePosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setLocationSpeedProviding_Z;
#pragma warning disable 0169
		static Delegate GetSetLocationSpeedProviding_ZHandler ()
		{
			if (cb_setLocationSpeedProviding_Z == null)
				cb_setLocationSpeedProviding_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLocationSpeedProviding_Z);
			return cb_setLocationSpeedProviding_Z;
		}

		/// <summary>
		/// The boolean flag comes straight from Java and is forwarded unchanged.
		/// </summary>
		static void n_SetLocationSpeedProviding_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationSpeedProviding (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLocationSpeedProviding_Z;
		/// <summary>
		/// Only a setter is bound for this flag; the value travels as a JNI boolean matching
		/// "(Z)V".
		/// </summary>
		public unsafe void SetLocationSpeedProviding (bool p0)
		{
			if (id_setLocationSpeedProviding_Z == IntPtr.Zero)
				id_setLocationSpeedProviding_Z = JNIEnv.GetMethodID (class_ref, "setLocationSpeedProviding", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setLocationSpeedProviding_Z, __args);
		}
		
		static Delegate cb_startSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_;
#pragma warning disable 0169
		static Delegate GetStartSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_Handler ()
		{
			if (cb_startSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_ == null)
				cb_startSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_);
			return cb_startSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_;
		}

		/// <summary>
		/// The accuracy argument is borrowed from Java and wrapped as a SimulationAccuracy peer
		/// before forwarding.
		/// </summary>
		static void n_StartSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Location.SimulationAccuracy p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.SimulationAccuracy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartSimulation (p0);
		}
#pragma warning restore 0169

		IntPtr id_startSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_;
		/// <summary>
		/// A null accuracy is sent to Java as a null reference; what Java does with it is decided
		/// on the Java side.
		/// </summary>
		public unsafe void StartSimulation (global::Com.Yandex.Mapkit.Location.SimulationAccuracy p0)
		{
			if (id_startSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_ == IntPtr.Zero)
				id_startSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_ = JNIEnv.GetMethodID (class_ref, "startSimulation", "(Lcom/yandex/mapkit/location/SimulationAccuracy;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object takes the argument's own JNI handle to pass as the
			// single object argument.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_startSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_, __args);
		}

		static Delegate cb_stopSimulation;
#pragma warning disable 0169
		static Delegate GetStopSimulationHandler ()
		{
			if (cb_stopSimulation == null)
				cb_stopSimulation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopSimulation);
			return cb_stopSimulation;
		}

		/// <summary>
		/// Forwards a Java stopSimulation call to the managed peer; it takes no arguments beyond
		/// the environment and this pointer.
		/// </summary>
		static void n_StopSimulation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopSimulation ();
		}
#pragma warning restore 0169

		IntPtr id_stopSimulation;
		public unsafe void StopSimulation ()
		{
			if (id_stopSimulation == IntPtr.Zero)
				id_stopSimulation = JNIEnv.GetMethodID (class_ref, "stopSimulation", "()V");
			// No arguments, so no JValue array is built.
			JNIEnv.CallVoidMethod (Handle, id_stopSimulation);
		}
		
		static Delegate cb_subscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_;
#pragma warning disable 0169
		static Delegate GetSubscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_Handler ()
		{
			if (cb_subscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ == null)
				cb_subscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SubscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_);
			return cb_subscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_;
		}

		/// <summary>
		/// The listener handle is borrowed from Java; GetObject yields the managed peer
		/// implementing ILocationSimulatorListener.
		/// </summary>
		static void n_SubscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Yandex.Mapkit.Location.ILocationSimulatorListener p0 = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulatorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeForSimulatorEvents (p0);
		}
#pragma warning restore 0169

		IntPtr id_subscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_;
		/// <summary>
		/// The listener is cast to Java.Lang.Object to reach its handle, so an implementation that
		/// does not derive from Java.Lang.Object throws InvalidCastException here; null is passed
		/// as a Java null reference.
		/// </summary>
		public unsafe void SubscribeForSimulatorEvents (global::Com.Yandex.Mapkit.Location.ILocationSimulatorListener p0)
		{
			if (id_subscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ == IntPtr.Zero)
				id_subscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ = JNIEnv.GetMethodID (class_ref, "subscribeForSimulatorEvents", "(Lcom/yandex/mapkit/location/LocationSimulatorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_subscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_, __args);
		}
		
		static Delegate cb_unsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_;
#pragma warning disable 0169
		static Delegate GetUnsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_Handler ()
		{
			if (cb_unsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ == null)
				cb_unsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_);
			return cb_unsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_;
		}

		/// <summary>
		/// Mirror of the subscribe entry point, forwarding the borrowed listener to
		/// UnsubscribeFromSimulatorEvents.
		/// </summary>
		static void n_UnsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Yandex.Mapkit.Location.ILocationSimulatorListener p0 = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulatorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnsubscribeFromSimulatorEvents (p0);
		}
#pragma warning restore 0169

		IntPtr id_unsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_;
		/// <summary>
		/// Same handle rule as SubscribeForSimulatorEvents: the listener must derive from
		/// Java.Lang.Object, and its handle is what Java receives.
		/// </summary>
		public unsafe void UnsubscribeFromSimulatorEvents (global::Com.Yandex.Mapkit.Location.ILocationSimulatorListener p0)
		{
			if (id_unsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ == IntPtr.Zero)
				id_unsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_ = JNIEnv.GetMethodID (class_ref, "unsubscribeFromSimulatorEvents", "(Lcom/yandex/mapkit/location/LocationSimulatorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_unsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_, __args);
		}
		
		static Delegate cb_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_;
#pragma warning disable 0169
		static Delegate GetRequestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_Handler ()
		{
			if (cb_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ == null)
				cb_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_);
			return cb_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_;
		}

		/// <summary>
		/// RequestSingleUpdate, Resume, SubscribeForLocationUpdates, Suspend and Unsubscribe belong
		/// to ILocationManager, so their entry points cast the peer to that interface before
		/// calling the member.
		/// </summary>
		static void n_RequestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Yandex.Mapkit.Location.ILocationListener p0 = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((Com.Yandex.Mapkit.Location.ILocationManager) __this).RequestSingleUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_;
		/// <summary>
		/// Passes the listener's handle, or a null reference for null, to Java requestSingleUpdate.
		/// </summary>
		public unsafe void RequestSingleUpdate (global::Com.Yandex.Mapkit.Location.ILocationListener p0)
		{
			if (id_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ == IntPtr.Zero)
				id_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "requestSingleUpdate", "(Lcom/yandex/mapkit/location/LocationListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_requestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_, __args);
		}
		
		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Forwards Java's resume call through the ILocationManager view of the peer.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((Com.Yandex.Mapkit.Location.ILocationManager) __this).Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			// Resume and Suspend take no arguments and go straight to CallVoidMethod.
			JNIEnv.CallVoidMethod (Handle, id_resume);
		}
		
		static Delegate cb_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_;
#pragma warning disable 0169
		static Delegate GetSubscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_Handler ()
		{
			if (cb_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ == null)
				cb_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDJDZLL_V) n_SubscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_);
			return cb_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_;
		}

		/// <summary>
		/// The four leading values arrive as plain double, long, double and bool; only the last two
		/// object handles need peer lookups, both borrowed from Java.
		/// </summary>
		static void n_SubscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, double p0, long p1, double p2, bool p3, IntPtr native_p4, IntPtr native_p5)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Location.FilteringMode p4 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.FilteringMode> (native_p4, JniHandleOwnership.DoNotTransfer);
			Com.Yandex.Mapkit.Location.ILocationListener p5 = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationListener> (native_p5, JniHandleOwnership.DoNotTransfer);
			((Com.Yandex.Mapkit.Location.ILocationManager) __this).SubscribeForLocationUpdates (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_;
		/// <summary>
		/// Arguments must fill the slots in the order of the signature "(DJDZ...)": p0 double, p1
		/// long, p2 double, p3 boolean, then the FilteringMode and the listener; swapping slots
		/// would make Java read a value as the wrong type.
		/// </summary>
		public unsafe void SubscribeForLocationUpdates (double p0, long p1, double p2, bool p3, global::Com.Yandex.Mapkit.Location.FilteringMode p4, global::Com.Yandex.Mapkit.Location.ILocationListener p5)
		{
			if (id_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ == IntPtr.Zero)
				id_subscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "subscribeForLocationUpdates", "(DJDZLcom/yandex/mapkit/location/FilteringMode;Lcom/yandex/mapkit/location/LocationListener;)V");
			// Six stack slots, one for each parameter of the Java method.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Each object argument becomes its handle, or a Java null reference when null; like
			// the other object parameters, a non-Java.Lang.Object argument fails the cast.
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
		/// Forwards Java's suspend call through the ILocationManager view of the peer.
		/// </summary>
		static void n_Suspend (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((Com.Yandex.Mapkit.Location.ILocationManager) __this).Suspend ();
		}
#pragma warning restore 0169

		IntPtr id_suspend;
		public unsafe void Suspend ()
		{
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
		/// Borrowed listener handle is wrapped and passed to the ILocationManager Unsubscribe
		/// member.
		/// </summary>
		static void n_Unsubscribe_Lcom_yandex_mapkit_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Yandex.Mapkit.Location.ILocationSimulator __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Yandex.Mapkit.Location.ILocationListener p0 = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Location.ILocationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((Com.Yandex.Mapkit.Location.ILocationManager) __this).Unsubscribe (p0);
		}
#pragma warning restore 0169

		IntPtr id_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_;
		/// <summary>
		/// Sends the listener's handle, or a null reference, to Java unsubscribe, using the same
		/// cast rule as the other listener methods.
		/// </summary>
		public unsafe void Unsubscribe (global::Com.Yandex.Mapkit.Location.ILocationListener p0)
		{
			if (id_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_ == IntPtr.Zero)
				id_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Lcom/yandex/mapkit/location/LocationListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_unsubscribe_Lcom_yandex_mapkit_location_LocationListener_, __args);
		}

	}
}
