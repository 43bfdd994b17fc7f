/*
 * Bridges a Java single-method listener for taps on the user-location object and .NET in both
 * directions. IUserLocationTapListenerInvoker wraps an existing Java implementation and calls
 * onUserLocationObjectTap through JNI. It keeps a global class reference from its constructor
 * until Dispose and caches the method ID after the first call. Its static n_ method handles calls
 * from Java by forwarding them to the managed interface. IUserLocationTapListenerImplementor
 * creates a Java peer and raises its Handler field with a UserLocationTapEventArgs that carries
 * the tapped Point.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Yandex.Mapkit.User_location {
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationTapListener", DoNotGenerateAcw=true)]
	internal partial class IUserLocationTapListenerInvoker : global::Java.Lang.Object, IUserLocationTapListener {
		/// <summary>
		/// Global reference to the wrapped object's class, created in the constructor and used for
		/// the lazy method-ID lookup. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/user_location/UserLocationTapListener", typeof (IUserLocationTapListenerInvoker));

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

		public static new IUserLocationTapListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUserLocationTapListener> (handle, transfer);
		}

		/// <summary>
		/// Called from the base(...) argument list, so a handle whose object does not implement the
		/// tap listener interface throws InvalidCastException before the base constructor takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.user_location.UserLocationTapListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deleting the global reference stops repeated Dispose calls from
		/// deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one for class_ref
		/// and then released at once.
		/// </summary>
		public IUserLocationTapListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_;
		IntPtr id_onUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate for calls from Java once and caches it. PPL_V means env,
		/// this and one object reference, returning void.
		/// </summary>
		static Delegate GetOnUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_onUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_onUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_);
			return cb_onUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Looks up the managed peers for the receiver and the Point without taking ownership of
		/// either reference, because both belong to the calling Java frame. It then forwards the
		/// tap.
		/// </summary>
		static void n_OnUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserLocationTapListener __this = global::Java.Lang.Object.GetObject<IUserLocationTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUserLocationObjectTap (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance after the first call. The Point crosses as its Java
		/// handle, or as IntPtr.Zero when it is null.
		/// </summary>
		public unsafe void OnUserLocationObjectTap (global::Com.Yandex.Mapkit.Geometry.Point p0)
		{
			if (id_onUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_onUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "onUserLocationObjectTap", "(Lcom/yandex/mapkit/geometry/Point;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_, __args);
		}

	}

	public partial class UserLocationTapEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the tapped Point as received, null included, and exposes it read-only as P0.
		/// </summary>
		public UserLocationTapEventArgs (global::Com.Yandex.Mapkit.Geometry.Point p0)
		{
			this.p0 = p0;
		}

		global::Com.Yandex.Mapkit.Geometry.Point p0;
		public global::Com.Yandex.Mapkit.Geometry.Point P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/user_location/UserLocationTapListenerImplementor")]
	internal sealed partial class IUserLocationTapListenerImplementor : global::Java.Lang.Object, IUserLocationTapListener {

		object sender;

		/// <summary>
		/// The only handler field; while it is null, taps are dropped.
		/// </summary>
		public EventHandler<UserLocationTapEventArgs>? Handler;

		/// <summary>
		/// When the base has bound no handle, this creates a Java instance through the no-argument
		/// constructor and takes over its local reference. A handle that is already set skips
		/// creation. The sender is stored last.
		/// </summary>
		public unsafe IUserLocationTapListenerImplementor (object sender)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

			this.sender = sender;
		}

		/// <summary>
		/// Copies Handler into a local first, so a handler removed on another thread between the
		/// null check and the call cannot throw.
		/// </summary>
		public void OnUserLocationObjectTap (global::Com.Yandex.Mapkit.Geometry.Point? p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new UserLocationTapEventArgs (p0!));
		}

		/// <summary>
		/// Returns true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IUserLocationTapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
