/*
 * Wraps a Java user-location view object so .NET code can read its accuracy circle, arrow, pin and
 * validity. It also lets calls from Java reach a managed implementation of the same interface.
 * Each property getter resolves its Java method ID against class_ref on first use, caches it on
 * the instance and calls the Java getter through JNI. Object results are wrapped with
 * TransferLocalRef, so the wrapper takes over the returned local reference. The static n_ methods
 * work in the other direction: they read the managed property and, for object results, hand Java a
 * new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Yandex.Mapkit.User_location {
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationView", DoNotGenerateAcw=true)]
	internal partial class IUserLocationViewInvoker : global::Java.Lang.Object, IUserLocationView {
		/// <summary>
		/// Global reference to the wrapped object's concrete class. Every getter's method-ID lookup
		/// depends on it.
		/// </summary>
		IntPtr class_ref;

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/user_location/UserLocationView", typeof (IUserLocationViewInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		public static new IUserLocationView? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUserLocationView> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the view
		/// interface throws InvalidCastException naming the object's class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.user_location.UserLocationView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the local class reference to a global one for class_ref and deletes the local
		/// one right away so it does not linger in the local-reference table.
		/// </summary>
		public IUserLocationViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAccuracyCircle;
#pragma warning disable 0169
		/// <summary>
		/// PP_L means env and this go in and one object reference comes out, the shape of a getter
		/// with no arguments.
		/// </summary>
		static Delegate GetGetAccuracyCircleHandler ()
		{
			if (cb_getAccuracyCircle == null)
				cb_getAccuracyCircle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccuracyCircle);
			return cb_getAccuracyCircle;
		}

		/// <summary>
		/// Returns the managed circle to the Java caller as a fresh local JNI handle. The receiver
		/// is looked up without taking ownership of native__this.
		/// </summary>
		static IntPtr n_GetAccuracyCircle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IUserLocationView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccuracyCircle);
		}
#pragma warning restore 0169

		IntPtr id_getAccuracyCircle;
		/// <summary>
		/// The descriptor declares no arguments and a circle map object as the result.
		/// TransferLocalRef hands the local reference returned by CallObjectMethod to the wrapper,
		/// so no other code should delete it.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.ICircleMapObject? AccuracyCircle {
			get {
				if (id_getAccuracyCircle == IntPtr.Zero)
					id_getAccuracyCircle = JNIEnv.GetMethodID (class_ref, "getAccuracyCircle", "()Lcom/yandex/mapkit/map/CircleMapObject;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICircleMapObject> (JNIEnv.CallObjectMethod  (Handle, id_getAccuracyCircle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getArrow;
#pragma warning disable 0169
		static Delegate GetGetArrowHandler ()
		{
			if (cb_getArrow == null)
				cb_getArrow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArrow);
			return cb_getArrow;
		}

		static IntPtr n_GetArrow (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IUserLocationView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Arrow);
		}
#pragma warning restore 0169

		IntPtr id_getArrow;
		/// <summary>
		/// Uses the same lookup and ownership handling as AccuracyCircle, but returns a placemark
		/// map object.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject? Arrow {
			get {
				if (id_getArrow == IntPtr.Zero)
					id_getArrow = JNIEnv.GetMethodID (class_ref, "getArrow", "()Lcom/yandex/mapkit/map/PlacemarkMapObject;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (Handle, id_getArrow), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// PP_Z marks a bool return, so n_IsValid returns the property directly with no handle
		/// conversion.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IUserLocationView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		/// <summary>
		/// "()Z" describes a method with no arguments that returns a boolean. The result of
		/// CallBooleanMethod needs no wrapping and no reference cleanup.
		/// </summary>
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate? cb_getPin;
#pragma warning disable 0169
		static Delegate GetGetPinHandler ()
		{
			if (cb_getPin == null)
				cb_getPin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPin);
			return cb_getPin;
		}

		static IntPtr n_GetPin (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IUserLocationView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Pin);
		}
#pragma warning restore 0169

		IntPtr id_getPin;
		/// <summary>
		/// Declares the same return type as Arrow, a placemark map object, but calls getPin. Both
		/// getters hand their local reference to the wrapper.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject? Pin {
			get {
				if (id_getPin == IntPtr.Zero)
					id_getPin = JNIEnv.GetMethodID (class_ref, "getPin", "()Lcom/yandex/mapkit/map/PlacemarkMapObject;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (Handle, id_getPin), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
