/*
 * Lets .NET code drive a Java UserLocationLayer object through the IUserLocationLayer interface,
 * and lets Java code reach a managed implementation of that interface. Calls into Java go through
 * the public members. Each one looks up its JNI method ID against class_ref on first use, keeps it
 * in a per-instance field, and then calls the Java method on the wrapped handle. Calls from Java
 * arrive at the static n_ methods, which the runtime reaches through delegates built lazily by the
 * matching Get…Handler. The constructor must run first: it checks the handle's class and sets
 * class_ref, which every method-ID lookup needs. Dispose releases class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.User_location
{
	/// <summary>
	/// Binds this class to the Java type name; DoNotGenerateAcw=true means no Java callable wrapper
	/// is produced for this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationLayer", DoNotGenerateAcw=true)]
	internal class IUserLocationLayerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.User_location.IUserLocationLayer {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, taken in the
		/// constructor. It is not the interface class held in java_class_ref, so method lookups
		/// resolve against the object's actual class. Dispose sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static, so one delegate is shared by every instance. Holding it in a field keeps the
		/// delegate from being collected while the runtime holds a pointer to it.
		/// </summary>
		static Delegate cb_isAutoZoomEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one after that.
		/// _JniMarshal_PP_Z gives the shape: JNIEnv pointer, object pointer, boolean result.
		/// </summary>
		static Delegate GetIsAutoZoomEnabledHandler ()
		{
			if (cb_isAutoZoomEnabled == null)
				cb_isAutoZoomEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoZoomEnabled);
			return cb_isAutoZoomEnabled;
		}

		/// <summary>
		/// Entry point for a call from Java. DoNotTransfer leaves the reference owned by the
		/// caller, so the wrapper looked up here must not delete it. The result comes from the
		/// managed AutoZoomEnabled getter.
		/// </summary>
		static bool n_IsAutoZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AutoZoomEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setAutoZoomEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getter handler; _JniMarshal_PPZ_V takes one boolean argument
		/// and returns nothing.
		/// </summary>
		static Delegate GetSetAutoZoomEnabled_ZHandler ()
		{
			if (cb_setAutoZoomEnabled_Z == null)
				cb_setAutoZoomEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoZoomEnabled_Z);
			return cb_setAutoZoomEnabled_Z;
		}

		/// <summary>
		/// Java-side setter call: resolves the managed peer, then assigns the boolean to its
		/// property.
		/// </summary>
		static void n_SetAutoZoomEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AutoZoomEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the getter first runs, then the cached JNI method ID; each instance looks it
		/// up once.
		/// </summary>
		IntPtr id_isAutoZoomEnabled;
		IntPtr id_setAutoZoomEnabled_Z;
		/// <summary>
		/// Getter and setter each cache their own ID, because "()Z" (no arguments, boolean result)
		/// and "(Z)V" (boolean argument, no result) are different Java methods.
		/// </summary>
		public unsafe bool AutoZoomEnabled {
			get {
				if (id_isAutoZoomEnabled == IntPtr.Zero)
					id_isAutoZoomEnabled = JNIEnv.GetMethodID (class_ref, "isAutoZoomEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAutoZoomEnabled);
			}
			set {
				if (id_setAutoZoomEnabled_Z == IntPtr.Zero)
					id_setAutoZoomEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAutoZoomEnabled", "(Z)V");
				// One JValue slot on the stack carries the argument for this call only, which is
				// why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAutoZoomEnabled_Z, __args);
			}
		}

		static Delegate cb_isHeadingEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern as the auto-zoom handlers, for the heading getter.
		/// </summary>
		static Delegate GetIsHeadingEnabledHandler ()
		{
			if (cb_isHeadingEnabled == null)
				cb_isHeadingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHeadingEnabled);
			return cb_isHeadingEnabled;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership and returns its HeadingEnabled value
		/// to Java.
		/// </summary>
		static bool n_IsHeadingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HeadingEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setHeadingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetHeadingEnabled_ZHandler ()
		{
			if (cb_setHeadingEnabled_Z == null)
				cb_setHeadingEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHeadingEnabled_Z);
			return cb_setHeadingEnabled_Z;
		}

		/// <summary>
		/// Forwards a Java-side heading assignment to the managed property.
		/// </summary>
		static void n_SetHeadingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeadingEnabled = p0;
		}
#pragma warning restore 0169

		IntPtr id_isHeadingEnabled;
		IntPtr id_setHeadingEnabled_Z;
		/// <summary>
		/// Same two-ID scheme as AutoZoomEnabled, mapped to isHeadingEnabled and setHeadingEnabled.
		/// </summary>
		public unsafe bool HeadingEnabled {
			get {
				if (id_isHeadingEnabled == IntPtr.Zero)
					id_isHeadingEnabled = JNIEnv.GetMethodID (class_ref, "isHeadingEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isHeadingEnabled);
			}
			set {
				if (id_setHeadingEnabled_Z == IntPtr.Zero)
					id_setHeadingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setHeadingEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setHeadingEnabled_Z, __args);
			}
		}

		static Delegate cb_isAnchorEnabled;
#pragma warning disable 0169
		static Delegate GetIsAnchorEnabledHandler ()
		{
			if (cb_isAnchorEnabled == null)
				cb_isAnchorEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnchorEnabled);
			return cb_isAnchorEnabled;
		}

		/// <summary>
		/// Returns the managed IsAnchorEnabled value to a Java caller.
		/// </summary>
		static bool n_IsAnchorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAnchorEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isAnchorEnabled;
		/// <summary>
		/// Read-only: this class has no setter method ID or n_ setter for this value.
		/// </summary>
		public bool IsAnchorEnabled {
			get {
				if (id_isAnchorEnabled == IntPtr.Zero)
					id_isAnchorEnabled = JNIEnv.GetMethodID (class_ref, "isAnchorEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAnchorEnabled);
			}
		}

		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Forwards the Java call to the managed IsValid getter.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		/// <summary>
		/// Read-only boolean backed by isValid "()Z"; the ID is cached like the others.
		/// </summary>
		public bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValid);
			}
		}

		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Java-side call to isVisible, answered from the managed Visible getter.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Java-side call to setVisible, assigned to the managed Visible property.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = p0;
		}
#pragma warning restore 0169

		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		/// <summary>
		/// Java names the pair isVisible and setVisible; on the managed side they are one Visible
		/// property.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isVisible);
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVisible_Z, __args);
			}
		}

		static Delegate cb_cameraPosition;
#pragma warning disable 0169
		static Delegate GetCameraPositionHandler ()
		{
			// _JniMarshal_PP_L returns an object reference, so the delegate hands back an IntPtr
			// instead of a value.
			if (cb_cameraPosition == null)
				cb_cameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CameraPosition);
			return cb_cameraPosition;
		}

		/// <summary>
		/// Converts the managed CameraPosition result to a local JNI reference, which is the form a
		/// Java caller expects as a return value.
		/// </summary>
		static IntPtr n_CameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraPosition ());
		}
#pragma warning restore 0169

		IntPtr id_cameraPosition;
		public unsafe global::Com.Yandex.Mapkit.Map.CameraPosition CameraPosition ()
		{
			if (id_cameraPosition == IntPtr.Zero)
				id_cameraPosition = JNIEnv.GetMethodID (class_ref, "cameraPosition", "()Lcom/yandex/mapkit/map/CameraPosition;");
			// CallObjectMethod returns a local reference. TransferLocalRef makes the returned
			// wrapper its owner, so the reference is released by the wrapper and not left for this
			// method to delete.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_cameraPosition), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_resetAnchor;
#pragma warning disable 0169
		static Delegate GetResetAnchorHandler ()
		{
			if (cb_resetAnchor == null)
				cb_resetAnchor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetAnchor);
			return cb_resetAnchor;
		}

		/// <summary>
		/// Forwards a Java-side resetAnchor call to the managed implementation.
		/// </summary>
		static void n_ResetAnchor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetAnchor ();
		}
#pragma warning restore 0169

		IntPtr id_resetAnchor;
		/// <summary>
		/// No-argument void call; unlike the setters, it needs no JValue buffer.
		/// </summary>
		public unsafe void ResetAnchor ()
		{
			if (id_resetAnchor == IntPtr.Zero)
				id_resetAnchor = JNIEnv.GetMethodID (class_ref, "resetAnchor", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resetAnchor);
		}

		static Delegate cb_setAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler ()
		{
			// _JniMarshal_PPLL_V carries two object references and returns nothing.
			if (cb_setAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_ == null)
				cb_setAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_);
			return cb_setAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		}

		static void n_SetAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each point handle is resolved without taking ownership; the Java caller keeps its
			// references.
			global::Android.Graphics.PointF? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF? p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAnchor (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_setAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		/// <summary>
		/// The two points go into slots 0 and 1 in the same order as the signature's two PointF
		/// parameters; swapping them would swap the arguments Java receives.
		/// </summary>
		public unsafe void SetAnchor (global::Android.Graphics.PointF? p0, global::Android.Graphics.PointF? p1)
		{
			if (id_setAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_setAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setAnchor", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_, __args);
		}

		static Delegate cb_setDefaultSource;
#pragma warning disable 0169
		static Delegate GetSetDefaultSourceHandler ()
		{
			if (cb_setDefaultSource == null)
				cb_setDefaultSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetDefaultSource);
			return cb_setDefaultSource;
		}

		/// <summary>
		/// Forwards a Java-side setDefaultSource call; it carries no arguments beyond the target
		/// object.
		/// </summary>
		static void n_SetDefaultSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefaultSource ();
		}
#pragma warning restore 0169

		IntPtr id_setDefaultSource;
		/// <summary>
		/// Calls setDefaultSource "()V" on the wrapped object with no arguments.
		/// </summary>
		public unsafe void SetDefaultSource ()
		{
			if (id_setDefaultSource == IntPtr.Zero)
				id_setDefaultSource = JNIEnv.GetMethodID (class_ref, "setDefaultSource", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setDefaultSource);
		}

		static Delegate cb_setObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_;
#pragma warning disable 0169
		static Delegate GetSetObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_Handler ()
		{
			if (cb_setObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_ == null)
				cb_setObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_);
			return cb_setObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_;
		}

		static void n_SetObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the Java listener reference to a managed IUserLocationObjectListener, then
			// passes it, nullable, to the managed implementation.
			global::Com.Yandex.Mapkit.User_location.IUserLocationObjectListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationObjectListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetObjectListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_;
		/// <summary>
		/// The listener is put in a JValue, so Java receives the Java-side reference behind the
		/// managed object.
		/// </summary>
		public unsafe void SetObjectListener (global::Com.Yandex.Mapkit.User_location.IUserLocationObjectListener? p0)
		{
			if (id_setObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_ == IntPtr.Zero)
				id_setObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_ = JNIEnv.GetMethodID (class_ref, "setObjectListener", "(Lcom/yandex/mapkit/user_location/UserLocationObjectListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_, __args);
		}

		static Delegate cb_setSource_Lcom_yandex_mapkit_location_LocationViewSource_;
#pragma warning disable 0169
		static Delegate GetSetSource_Lcom_yandex_mapkit_location_LocationViewSource_Handler ()
		{
			if (cb_setSource_Lcom_yandex_mapkit_location_LocationViewSource_ == null)
				cb_setSource_Lcom_yandex_mapkit_location_LocationViewSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSource_Lcom_yandex_mapkit_location_LocationViewSource_);
			return cb_setSource_Lcom_yandex_mapkit_location_LocationViewSource_;
		}

		static void n_SetSource_Lcom_yandex_mapkit_location_LocationViewSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java source reference to a managed ILocationViewSource before
			// forwarding it.
			global::Com.Yandex.Mapkit.Location.ILocationViewSource? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Location.ILocationViewSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSource (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSource_Lcom_yandex_mapkit_location_LocationViewSource_;
		/// <summary>
		/// Same single-argument pattern as SetObjectListener, using the setSource signature with a
		/// LocationViewSource parameter.
		/// </summary>
		public unsafe void SetSource (global::Com.Yandex.Mapkit.Location.ILocationViewSource? p0)
		{
			if (id_setSource_Lcom_yandex_mapkit_location_LocationViewSource_ == IntPtr.Zero)
				id_setSource_Lcom_yandex_mapkit_location_LocationViewSource_ = JNIEnv.GetMethodID (class_ref, "setSource", "(Lcom/yandex/mapkit/location/LocationViewSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSource_Lcom_yandex_mapkit_location_LocationViewSource_, __args);
		}

		static Delegate cb_setTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_;
#pragma warning disable 0169
		static Delegate GetSetTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_Handler ()
		{
			if (cb_setTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_ == null)
				cb_setTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_);
			return cb_setTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_;
		}

		static void n_SetTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.User_location.IUserLocationLayer __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java tap-listener reference to a managed IUserLocationTapListener and
			// passes it on.
			global::Com.Yandex.Mapkit.User_location.IUserLocationTapListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTapListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_;
		/// <summary>
		/// Calls setTapListener on the wrapped object with the listener in one JValue slot.
		/// </summary>
		public unsafe void SetTapListener (global::Com.Yandex.Mapkit.User_location.IUserLocationTapListener? p0)
		{
			if (id_setTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_ == IntPtr.Zero)
				id_setTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_ = JNIEnv.GetMethodID (class_ref, "setTapListener", "(Lcom/yandex/mapkit/user_location/UserLocationTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_, __args);
		}

		/// <summary>
		/// Class reference for the Java UserLocationLayer type named in _members. In this class
		/// only Validate reads it, to check handles before wrapping.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Created once per process and shared by all instances; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/user_location/UserLocationLayer", typeof (IUserLocationLayerInvoker));

		/// <summary>
		/// Hides the inherited GetObject so callers get the interface type. It returns a managed
		/// peer for the handle, with ownership handled as transfer specifies.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.User_location.IUserLocationLayer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationLayer> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong class is rejected
		/// before any wrapper state exists. The exception message names the object's actual Java
		/// class and the expected UserLocationLayer class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.user_location.UserLocationLayer"));
			return handle;
		}

		/// <summary>
		/// Deletes the class_ref global reference before base disposal and then zeroes it, so a
		/// second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor must have set Handle before GetObjectClass reads it. The class
		/// comes back as a local reference; it is promoted to a global one so it can be used after
		/// this call, and the local reference is then deleted so only the global one remains.
		/// </summary>
		public IUserLocationLayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
