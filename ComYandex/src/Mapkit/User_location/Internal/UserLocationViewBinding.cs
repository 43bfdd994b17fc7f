/*
 * Managed wrapper over a Java user location view that exposes an accuracy circle, arrow and pin
 * placemarks, and a validity flag. Each property pairs a getter, which calls the matching Java
 * method through _members, with a lazily cached delegate and an n_ callback, so Java calls reach a
 * managed subclass override. Getters wrap the returned Java objects as map object interfaces and
 * take over the local reference. Callbacks do the reverse and hand Java a new local reference.
 * Both constructors are protected: one wraps an existing Java handle, the other builds the Java
 * object around a NativeObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.User_location.Internal {

	/// <summary>
	/// <para>Class provides access to user location results on map, it should not be used directly.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/internal/UserLocationViewBinding", DoNotGenerateAcw=true)]
	public class UserLocationViewBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.User_location.IUserLocationView {
		/// <summary>
		/// Cached delegate for Java getAccuracyCircle calls; it stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate? cb_getAccuracyCircle;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AccuracyCircle names this method, so the runtime looks it up
		/// when it registers a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetAccuracyCircleHandler ()
		{
			if (cb_getAccuracyCircle == null)
				cb_getAccuracyCircle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccuracyCircle);
			return cb_getAccuracyCircle;
		}

		static IntPtr n_GetAccuracyCircle (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the calling Java object without taking ownership of the
			// borrowed reference.
			global::Com.Yandex.Mapkit.User_location.Internal.UserLocationViewBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.Internal.UserLocationViewBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Java object behind the managed circle, for Java
			// to receive.
			return JNIEnv.ToLocalJniHandle (__this.AccuracyCircle);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Yandex.Mapkit.Map.ICircleMapObject AccuracyCircle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location.internal']/interface[@name='UserLocationView']/method[@name='getAccuracyCircle' and count(parameter)=0]"
			[Register ("getAccuracyCircle", "()Lcom/yandex/mapkit/map/CircleMapObject;", "GetGetAccuracyCircleHandler")]
			get {
				// Calls Java getAccuracyCircle on this instance; the result comes back as a local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAccuracyCircle.()Lcom/yandex/mapkit/map/CircleMapObject;", this, null);
				// Finds or creates the managed wrapper for the returned object and takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICircleMapObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy delegate cache as the one above, here for getArrow.
		/// </summary>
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
			global::Com.Yandex.Mapkit.User_location.Internal.UserLocationViewBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.Internal.UserLocationViewBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the possibly overridden managed Arrow back into a local Java reference for
			// the caller.
			return JNIEnv.ToLocalJniHandle (__this.Arrow);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject Arrow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location.internal']/interface[@name='UserLocationView']/method[@name='getArrow' and count(parameter)=0]"
			[Register ("getArrow", "()Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetGetArrowHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getArrow.()Lcom/yandex/mapkit/map/PlacemarkMapObject;", this, null);
				// Arrow has the same placemark type as Pin but reads a different Java method, so
				// the two are not interchangeable.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for Java isValid calls; its marshal type returns a boolean rather than an
		/// object reference.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.Internal.UserLocationViewBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.Internal.UserLocationViewBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A bool needs no reference conversion, so the managed value goes back to Java as it
			// is.
			return __this.IsValid;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location.internal']/interface[@name='UserLocationView']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// The result is a primitive, so no local reference is created or released here.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}

		/// <summary>
		/// Same lazy delegate cache pattern, here for getPin.
		/// </summary>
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
			global::Com.Yandex.Mapkit.User_location.Internal.UserLocationViewBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.Internal.UserLocationViewBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference built from the possibly overridden managed Pin.
			return JNIEnv.ToLocalJniHandle (__this.Pin);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject Pin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location.internal']/interface[@name='UserLocationView']/method[@name='getPin' and count(parameter)=0]"
			[Register ("getPin", "()Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetGetPinHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPin.()Lcom/yandex/mapkit/map/PlacemarkMapObject;", this, null);
				// Wraps the returned Java placemark and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the properties that use it, but as a static initializer it is set before
		/// first use, so those properties always find it.
		/// </summary>
		static new readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/user_location/internal/UserLocationViewBinding", typeof (UserLocationViewBinding));

		/// <summary>
		/// Handle of the Java class, read from the same table.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer says whether this wrapper takes ownership of it.
		/// </summary>
		protected UserLocationViewBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.user_location.internal']/class[@name='UserLocationViewBinding']/constructor[@name='UserLocationViewBinding' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.NativeObject']]"
		[Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe UserLocationViewBinding (global::Com.Yandex.Runtime.NativeObject nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means Java created the object and the runtime is
			// building its managed peer, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nativeObject is passed as a Java null; otherwise its existing handle is
				// borrowed, not transferred.
				__args [0] = new JniArgumentValue (nativeObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				// Takes ownership of the new object's local reference before the Java constructor
				// runs in FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Keeps the nativeObject wrapper alive until the Java constructor has returned, so
				// its borrowed handle stays valid.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

	}
}
