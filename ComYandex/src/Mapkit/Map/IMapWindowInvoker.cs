/*
 * Lets managed code drive a Java object of class com/yandex/mapkit/map/MapWindow through the
 * IMapWindow interface, and also holds static callbacks that let Java calls reach a managed
 * IMapWindow. The constructor first checks that the handle really is an instance of that Java
 * class, then keeps a global reference to the object's runtime class in class_ref. Every property
 * and method looks up its JNI method ID on class_ref the first time it is used, caches it in an
 * instance field, and invokes it on Handle. Object results are wrapped with ownership of the
 * returned local reference handed to the wrapper. Dispose releases class_ref, so member calls rely
 * on the constructor having set it and on Dispose not having run yet.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {
	/// <summary>
	/// Binds this class to the Java type name. DoNotGenerateAcw=true means no Android Callable
	/// Wrapper Java class is generated for it, so it only wraps Java objects that already exist and
	/// never creates them.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/MapWindow", DoNotGenerateAcw=true)]
	internal class IMapWindowInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IMapWindow {
		/// <summary>
		/// Peer-member table built from the Java class name and this managed type. It is static, so
		/// every invoker instance shares it. It feeds JniPeerMembers, ThresholdType and
		/// java_class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/MapWindow", typeof (IMapWindowInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface class.
		/// Every GetMethodID call resolves against it. It is set once in the constructor and reset
		/// to zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the MapWindow class taken from _members. Within this class only Validate uses
		/// it, to check that an incoming object is an instance of the interface type.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared static table to the Java.Lang.Object base so it can resolve JNI
			// members for this peer.
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this instance is bound to. It returns the
		/// per-instance class_ref rather than the static interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type registered with _members. It pairs with ThresholdClass above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The static 'new' hides the base GetObject so callers get the result typed as IMapWindow.
		/// transfer says whether the wrapper takes ownership of handle and later releases it, or
		/// leaves the reference with the caller.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Map.IMapWindow? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument list, so the check happens before any base
		/// construction. If the class does not implement MapWindow, an InvalidCastException is
		/// thrown whose message names the object's real Java class. A matching handle is returned
		/// unchanged so it can be passed straight on.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.MapWindow"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base.Dispose tears down the peer. class_ref is
		/// zeroed even when it was already zero, so a second Dispose call skips DeleteGlobalRef and
		/// does not free the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// Validate(handle) is evaluated first, so a wrong type never reaches the base constructor.
	/// </summary>
	public IMapWindowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass gives a local reference, and that stops being valid once the current JNI
		// frame returns. So it is promoted to a global reference for the lifetime of this object.
		// The local one is then deleted at once so it does not take up a local-reference slot.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

		/// <summary>
		/// Static and cached, so all instances share one callback delegate for the Java-to-managed
		/// FieldOfViewY getter. It is created on first request.
		/// </summary>
		static Delegate? cb_getFieldOfViewY;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once with JNINativeWrapper.CreateDelegate and returns the same
		/// instance on every later call. Nothing in this class calls the handler directly.
		/// </summary>
		static Delegate GetGetFieldOfViewYHandler ()
		{
			if (cb_getFieldOfViewY == null)
				cb_getFieldOfViewY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFieldOfViewY);
			return cb_getFieldOfViewY;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. It looks up the managed IMapWindow for
		/// native__this with DoNotTransfer, because the JNI caller still owns that reference, then
		/// reads the property and returns the double as is.
		/// </summary>
		static double n_GetFieldOfViewY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FieldOfViewY;
		}
#pragma warning restore 0169

		static Delegate? cb_setFieldOfViewY_D;
#pragma warning disable 0169
		static Delegate GetSetFieldOfViewY_DHandler ()
		{
			if (cb_setFieldOfViewY_D == null)
				cb_setFieldOfViewY_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetFieldOfViewY_D);
			return cb_setFieldOfViewY_D;
		}

		/// <summary>
		/// Setter entry from Java. The double p0 needs no conversion and is assigned straight to
		/// the managed FieldOfViewY.
		/// </summary>
		static void n_SetFieldOfViewY_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FieldOfViewY = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are instance fields, not statics, so each invoker does its own lookup on
		/// first use. IntPtr.Zero marks "not looked up yet".
		/// </summary>
		IntPtr id_getFieldOfViewY;
		IntPtr id_setFieldOfViewY_D;
		public unsafe double FieldOfViewY {
			get {
				if (id_getFieldOfViewY == IntPtr.Zero)
					id_getFieldOfViewY = JNIEnv.GetMethodID (class_ref, "getFieldOfViewY", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getFieldOfViewY);
			}
			set {
				if (id_setFieldOfViewY_D == IntPtr.Zero)
					id_setFieldOfViewY_D = JNIEnv.GetMethodID (class_ref, "setFieldOfViewY", "(D)V");
				// One-slot argument array on the stack. It lives only for the call below and costs
				// no heap allocation. For value 45.0, __args[0] carries 45.0 and Java's
				// setFieldOfViewY receives 45.0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFieldOfViewY_D, __args);
			}
		}

		/// <summary>
		/// Same lazy static delegate pattern as FieldOfViewY. The callback returns an object, so
		/// its result comes back as a JNI handle.
		/// </summary>
		static Delegate? cb_getFocusPoint;
#pragma warning disable 0169
		static Delegate GetGetFocusPointHandler ()
		{
			if (cb_getFocusPoint == null)
				cb_getFocusPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusPoint);
			return cb_getFocusPoint;
		}

		static IntPtr n_GetFocusPoint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Java peer of the managed
			// ScreenPoint, which is the value the JNI return slot expects.
			return JNIEnv.ToLocalJniHandle (__this.FocusPoint);
		}
#pragma warning restore 0169

		static Delegate? cb_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
#pragma warning disable 0169
		static Delegate GetSetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler ()
		{
			if (cb_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ == null)
				cb_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_);
			return cb_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
		}

		static void n_SetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped without taking ownership, because the JNI caller owns
			// native_p0. The trailing ! only silences the nullable warning and performs no check,
			// so a Java null arrives here as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.FocusPoint = p0;
		}
#pragma warning restore 0169

		IntPtr id_getFocusPoint;
		IntPtr id_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
		public unsafe global::Com.Yandex.Mapkit.ScreenPoint FocusPoint {
			get {
				if (id_getFocusPoint == IntPtr.Zero)
					id_getFocusPoint = JNIEnv.GetMethodID (class_ref, "getFocusPoint", "()Lcom/yandex/mapkit/ScreenPoint;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper. That is why no separate DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (JNIEnv.CallObjectMethod  (Handle, id_getFocusPoint), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ == IntPtr.Zero)
					id_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ = JNIEnv.GetMethodID (class_ref, "setFocusPoint", "(Lcom/yandex/mapkit/ScreenPoint;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// value is cast to Java.Lang.Object to reach its JNI Handle, which is the only
				// form CallVoidMethod accepts.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_, __args);
			}
		}

		/// <summary>
		/// Callback delegate for FocusRect reads from Java. It follows the FocusPoint pattern but
		/// carries a ScreenRect.
		/// </summary>
		static Delegate? cb_getFocusRect;
#pragma warning disable 0169
		static Delegate GetGetFocusRectHandler ()
		{
			if (cb_getFocusRect == null)
				cb_getFocusRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusRect);
			return cb_getFocusRect;
		}

		static IntPtr n_GetFocusRect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FocusRect);
		}
#pragma warning restore 0169

		static Delegate? cb_setFocusRect_Lcom_yandex_mapkit_ScreenRect_;
#pragma warning disable 0169
		static Delegate GetSetFocusRect_Lcom_yandex_mapkit_ScreenRect_Handler ()
		{
			if (cb_setFocusRect_Lcom_yandex_mapkit_ScreenRect_ == null)
				cb_setFocusRect_Lcom_yandex_mapkit_ScreenRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFocusRect_Lcom_yandex_mapkit_ScreenRect_);
			return cb_setFocusRect_Lcom_yandex_mapkit_ScreenRect_;
		}

		static void n_SetFocusRect_Lcom_yandex_mapkit_ScreenRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming ScreenRect with DoNotTransfer before assigning it, so the
			// caller's reference is not released here.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.FocusRect = p0;
		}
#pragma warning restore 0169

		IntPtr id_getFocusRect;
		IntPtr id_setFocusRect_Lcom_yandex_mapkit_ScreenRect_;
		/// <summary>
		/// Same marshalling as FocusPoint. The descriptor names com/yandex/mapkit/ScreenRect for
		/// both the return of getFocusRect and the parameter of setFocusRect.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.ScreenRect FocusRect {
			get {
				if (id_getFocusRect == IntPtr.Zero)
					id_getFocusRect = JNIEnv.GetMethodID (class_ref, "getFocusRect", "()Lcom/yandex/mapkit/ScreenRect;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (JNIEnv.CallObjectMethod  (Handle, id_getFocusRect), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setFocusRect_Lcom_yandex_mapkit_ScreenRect_ == IntPtr.Zero)
					id_setFocusRect_Lcom_yandex_mapkit_ScreenRect_ = JNIEnv.GetMethodID (class_ref, "setFocusRect", "(Lcom/yandex/mapkit/ScreenRect;)V");
				JValue* __args = stackalloc JValue [1];
				// A null rectangle reaches Java as a null reference, not as an empty rect.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setFocusRect_Lcom_yandex_mapkit_ScreenRect_, __args);
			}
		}

		/// <summary>
		/// FocusRegion is read-only. Only a getter callback exists and there is no setter ID.
		/// </summary>
		static Delegate? cb_getFocusRegion;
#pragma warning disable 0169
		static Delegate GetGetFocusRegionHandler ()
		{
			if (cb_getFocusRegion == null)
				cb_getFocusRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusRegion);
			return cb_getFocusRegion;
		}

		static IntPtr n_GetFocusRegion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FocusRegion);
		}
#pragma warning restore 0169

		IntPtr id_getFocusRegion;
		public unsafe global::Com.Yandex.Mapkit.Map.VisibleRegion FocusRegion {
			get {
				if (id_getFocusRegion == IntPtr.Zero)
					id_getFocusRegion = JNIEnv.GetMethodID (class_ref, "getFocusRegion", "()Lcom/yandex/mapkit/map/VisibleRegion;");
				// The returned VisibleRegion wrapper takes over the local reference. The ! does
				// not make a Java null into an object.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (JNIEnv.CallObjectMethod  (Handle, id_getFocusRegion), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Getter callback for GestureFocusPoint. It has the same shape as the FocusPoint
		/// callbacks.
		/// </summary>
		static Delegate? cb_getGestureFocusPoint;
#pragma warning disable 0169
		static Delegate GetGetGestureFocusPointHandler ()
		{
			if (cb_getGestureFocusPoint == null)
				cb_getGestureFocusPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestureFocusPoint);
			return cb_getGestureFocusPoint;
		}

		static IntPtr n_GetGestureFocusPoint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GestureFocusPoint);
		}
#pragma warning restore 0169

		static Delegate? cb_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
#pragma warning disable 0169
		static Delegate GetSetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler ()
		{
			if (cb_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ == null)
				cb_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_);
			return cb_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
		}

		static void n_SetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ScreenPoint argument is wrapped without ownership, then assigned to the managed
			// property.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GestureFocusPoint = p0;
		}
#pragma warning restore 0169

		IntPtr id_getGestureFocusPoint;
		IntPtr id_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
		/// <summary>
		/// Same cached-ID marshalling as FocusPoint, but bound to getGestureFocusPoint and
		/// setGestureFocusPoint.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.ScreenPoint GestureFocusPoint {
			get {
				if (id_getGestureFocusPoint == IntPtr.Zero)
					id_getGestureFocusPoint = JNIEnv.GetMethodID (class_ref, "getGestureFocusPoint", "()Lcom/yandex/mapkit/ScreenPoint;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (JNIEnv.CallObjectMethod  (Handle, id_getGestureFocusPoint), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ == IntPtr.Zero)
					id_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ = JNIEnv.GetMethodID (class_ref, "setGestureFocusPoint", "(Lcom/yandex/mapkit/ScreenPoint;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_, __args);
			}
		}

		/// <summary>
		/// GestureFocusPointMode travels as a Java object reference, not a primitive, so both
		/// callbacks use handle-based delegate types.
		/// </summary>
		static Delegate? cb_getGestureFocusPointMode;
#pragma warning disable 0169
		static Delegate GetGetGestureFocusPointModeHandler ()
		{
			if (cb_getGestureFocusPointMode == null)
				cb_getGestureFocusPointMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestureFocusPointMode);
			return cb_getGestureFocusPointMode;
		}

		static IntPtr n_GetGestureFocusPointMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GestureFocusPointMode);
		}
#pragma warning restore 0169

		static Delegate? cb_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_;
#pragma warning disable 0169
		static Delegate GetSetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_Handler ()
		{
			if (cb_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ == null)
				cb_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_);
			return cb_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_;
		}

		static void n_SetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The mode value arrives as a handle and is wrapped as a GestureFocusPointMode peer
			// before assignment.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.GestureFocusPointMode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GestureFocusPointMode = p0;
		}
#pragma warning restore 0169

		IntPtr id_getGestureFocusPointMode;
		IntPtr id_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_;
		/// <summary>
		/// The mode is passed as an object handle in both directions. A null mode is sent as a Java
		/// null.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.GestureFocusPointMode GestureFocusPointMode {
			get {
				if (id_getGestureFocusPointMode == IntPtr.Zero)
					id_getGestureFocusPointMode = JNIEnv.GetMethodID (class_ref, "getGestureFocusPointMode", "()Lcom/yandex/mapkit/map/GestureFocusPointMode;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.GestureFocusPointMode> (JNIEnv.CallObjectMethod  (Handle, id_getGestureFocusPointMode), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ == IntPtr.Zero)
					id_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ = JNIEnv.GetMethodID (class_ref, "setGestureFocusPointMode", "(Lcom/yandex/mapkit/map/GestureFocusPointMode;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_, __args);
			}
		}

		/// <summary>
		/// Boolean getter callback. It returns the managed IsValid value directly to Java.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		/// <summary>
		/// "()Z" is the JNI descriptor for a boolean return. CallBooleanMethod turns the Java
		/// boolean into a C# bool.
		/// </summary>
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		/// <summary>
		/// Getter callback for Map. The managed IMap is returned to Java as a new local handle.
		/// </summary>
		static Delegate? cb_getMap;
#pragma warning disable 0169
		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMap);
			return cb_getMap;
		}

		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Map);
		}
#pragma warning restore 0169

		IntPtr id_getMap;
		/// <summary>
		/// The Java getMap returns com/yandex/mapkit/map/Map, and GetObject wraps it behind the
		/// IMap interface, taking ownership of the returned local reference.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IMap Map {
			get {
				if (id_getMap == IntPtr.Zero)
					id_getMap = JNIEnv.GetMethodID (class_ref, "getMap", "()Lcom/yandex/mapkit/map/Map;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (JNIEnv.CallObjectMethod  (Handle, id_getMap), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// PointOfView is an object-valued property, so it uses the same handle-returning callback
		/// shape as FocusPoint.
		/// </summary>
		static Delegate? cb_getPointOfView;
#pragma warning disable 0169
		static Delegate GetGetPointOfViewHandler ()
		{
			if (cb_getPointOfView == null)
				cb_getPointOfView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointOfView);
			return cb_getPointOfView;
		}

		static IntPtr n_GetPointOfView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PointOfView);
		}
#pragma warning restore 0169

		static Delegate? cb_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_;
#pragma warning disable 0169
		static Delegate GetSetPointOfView_Lcom_yandex_mapkit_map_PointOfView_Handler ()
		{
			if (cb_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_ == null)
				cb_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPointOfView_Lcom_yandex_mapkit_map_PointOfView_);
			return cb_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_;
		}

		static void n_SetPointOfView_Lcom_yandex_mapkit_map_PointOfView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.PointOfView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The argument is converted to a PointOfView peer without ownership transfer, then
			// assigned.
			__this.PointOfView = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPointOfView;
		IntPtr id_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_;
		/// <summary>
		/// Getter and setter share the type com/yandex/mapkit/map/PointOfView in their descriptors.
		/// A null setter value is passed on as a Java null.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.PointOfView PointOfView {
			get {
				if (id_getPointOfView == IntPtr.Zero)
					id_getPointOfView = JNIEnv.GetMethodID (class_ref, "getPointOfView", "()Lcom/yandex/mapkit/map/PointOfView;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.PointOfView> (JNIEnv.CallObjectMethod  (Handle, id_getPointOfView), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_ == IntPtr.Zero)
					id_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_ = JNIEnv.GetMethodID (class_ref, "setPointOfView", "(Lcom/yandex/mapkit/map/PointOfView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_, __args);
			}
		}

		/// <summary>
		/// Float getter callback. The value crosses JNI as a primitive with no handle conversion.
		/// </summary>
		static Delegate? cb_getScaleFactor;
#pragma warning disable 0169
		static Delegate GetGetScaleFactorHandler ()
		{
			if (cb_getScaleFactor == null)
				cb_getScaleFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScaleFactor);
			return cb_getScaleFactor;
		}

		static float n_GetScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScaleFactor;
		}
#pragma warning restore 0169

		static Delegate? cb_setScaleFactor_F;
#pragma warning disable 0169
		static Delegate GetSetScaleFactor_FHandler ()
		{
			if (cb_setScaleFactor_F == null)
				cb_setScaleFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetScaleFactor_F);
			return cb_setScaleFactor_F;
		}

		static void n_SetScaleFactor_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScaleFactor = p0;
		}
#pragma warning restore 0169

		IntPtr id_getScaleFactor;
		IntPtr id_setScaleFactor_F;
		/// <summary>
		/// "()F" and "(F)V" are the float descriptors. The float is stored in a one-slot JValue
		/// just like the double in FieldOfViewY.
		/// </summary>
		public unsafe float ScaleFactor {
			get {
				if (id_getScaleFactor == IntPtr.Zero)
					id_getScaleFactor = JNIEnv.GetMethodID (class_ref, "getScaleFactor", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getScaleFactor);
			}
			set {
				if (id_setScaleFactor_F == IntPtr.Zero)
					id_setScaleFactor_F = JNIEnv.GetMethodID (class_ref, "setScaleFactor", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setScaleFactor_F, __args);
			}
		}

		/// <summary>
		/// Callback delegate for listener registration coming from Java. It takes one object
		/// argument and returns nothing.
		/// </summary>
		static Delegate? cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler ()
		{
			if (cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ == null)
				cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_);
			return cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
		}

		static void n_AddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java listener as an ISizeChangedListener without taking its reference,
			// then forwards it to the managed AddSizeChangedListener.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ISizeChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSizeChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
		/// <summary>
		/// Sends the listener's Java handle to addSizeChangedListener. A listener that is not a
		/// Java.Lang.Object fails the cast with InvalidCastException. A null listener is sent as a
		/// Java null.
		/// </summary>
		public unsafe void AddSizeChangedListener (global::Com.Yandex.Mapkit.Map.ISizeChangedListener p0)
		{
			if (id_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ == IntPtr.Zero)
				id_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ = JNIEnv.GetMethodID (class_ref, "addSizeChangedListener", "(Lcom/yandex/mapkit/map/SizeChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_, __args);
		}

		/// <summary>
		/// Int-returning callback. It maps the JNI height call onto the managed Height().
		/// </summary>
		static Delegate? cb_height;
#pragma warning disable 0169
		static Delegate GetHeightHandler ()
		{
			if (cb_height == null)
				cb_height = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Height);
			return cb_height;
		}

		static int n_Height (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height ();
		}
#pragma warning restore 0169

		IntPtr id_height;
		/// <summary>
		/// "()I" means no arguments returning an int. The value comes back unchanged through
		/// CallIntMethod.
		/// </summary>
		public unsafe int Height ()
		{
			if (id_height == IntPtr.Zero)
				id_height = JNIEnv.GetMethodID (class_ref, "height", "()I");
			return JNIEnv.CallIntMethod (Handle, id_height);
		}

		/// <summary>
		/// Void callback with no arguments. It only forwards the notification to the managed
		/// OnMemoryWarning().
		/// </summary>
		static Delegate? cb_onMemoryWarning;
#pragma warning disable 0169
		static Delegate GetOnMemoryWarningHandler ()
		{
			if (cb_onMemoryWarning == null)
				cb_onMemoryWarning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMemoryWarning);
			return cb_onMemoryWarning;
		}

		static void n_OnMemoryWarning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMemoryWarning ();
		}
#pragma warning restore 0169

		IntPtr id_onMemoryWarning;
		/// <summary>
		/// "()V" means no arguments and no return value. The call is forwarded to Java with no
		/// argument array.
		/// </summary>
		public unsafe void OnMemoryWarning ()
		{
			if (id_onMemoryWarning == IntPtr.Zero)
				id_onMemoryWarning = JNIEnv.GetMethodID (class_ref, "onMemoryWarning", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMemoryWarning);
		}

		/// <summary>
		/// Mirror of the add-listener callback, forwarding to RemoveSizeChangedListener.
		/// </summary>
		static Delegate? cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler ()
		{
			if (cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ == null)
				cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_);
			return cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
		}

		static void n_RemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ISizeChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSizeChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
		/// <summary>
		/// Passes the listener's Java handle, or a Java null, to removeSizeChangedListener. This
		/// uses the same conversion as AddSizeChangedListener.
		/// </summary>
		public unsafe void RemoveSizeChangedListener (global::Com.Yandex.Mapkit.Map.ISizeChangedListener p0)
		{
			if (id_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ == IntPtr.Zero)
				id_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeSizeChangedListener", "(Lcom/yandex/mapkit/map/SizeChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_, __args);
		}

		/// <summary>
		/// Callback that takes an object and returns an object, so both its argument and its result
		/// cross as JNI handles.
		/// </summary>
		static Delegate? cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_;
#pragma warning disable 0169
		static Delegate GetScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_Handler ()
		{
			if (cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_ == null)
				cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_);
			return cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_;
		}

		static IntPtr n_ScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The Point returned by the managed ScreenToWorld goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ScreenToWorld (p0));
		}
#pragma warning restore 0169

		IntPtr id_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_;
		/// <summary>
		/// The descriptor lists the ScreenPoint parameter and the geometry Point return. p0 may be
		/// null, in which case Java receives null. The result wrapper owns the returned local
		/// reference.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Geometry.Point ScreenToWorld (global::Com.Yandex.Mapkit.ScreenPoint? p0)
		{
			if (id_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_ == IntPtr.Zero)
				id_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_ = JNIEnv.GetMethodID (class_ref, "screenToWorld", "(Lcom/yandex/mapkit/ScreenPoint;)Lcom/yandex/mapkit/geometry/Point;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (JNIEnv.CallObjectMethod (Handle, id_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Float-argument callback for SetMaxFps. It has no return value.
		/// </summary>
		static Delegate? cb_setMaxFps_F;
#pragma warning disable 0169
		static Delegate GetSetMaxFps_FHandler ()
		{
			if (cb_setMaxFps_F == null)
				cb_setMaxFps_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxFps_F);
			return cb_setMaxFps_F;
		}

		static void n_SetMaxFps_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxFps (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMaxFps_F;
		/// <summary>
		/// "(F)V" takes one float. For p0 = 30f, __args[0] holds 30f and Java's setMaxFps receives
		/// 30.0f.
		/// </summary>
		public unsafe void SetMaxFps (float p0)
		{
			if (id_setMaxFps_F == IntPtr.Zero)
				id_setMaxFps_F = JNIEnv.GetMethodID (class_ref, "setMaxFps", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setMaxFps_F, __args);
		}

		/// <summary>
		/// No-argument void callback that starts capture on the managed implementation.
		/// </summary>
		static Delegate? cb_startPerformanceMetricsCapture;
#pragma warning disable 0169
		static Delegate GetStartPerformanceMetricsCaptureHandler ()
		{
			if (cb_startPerformanceMetricsCapture == null)
				cb_startPerformanceMetricsCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPerformanceMetricsCapture);
			return cb_startPerformanceMetricsCapture;
		}

		static void n_StartPerformanceMetricsCapture (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartPerformanceMetricsCapture ();
		}
#pragma warning restore 0169

		IntPtr id_startPerformanceMetricsCapture;
		/// <summary>
		/// The start call takes no arguments. The result is read later through
		/// StopPerformanceMetricsCapture.
		/// </summary>
		public unsafe void StartPerformanceMetricsCapture ()
		{
			if (id_startPerformanceMetricsCapture == IntPtr.Zero)
				id_startPerformanceMetricsCapture = JNIEnv.GetMethodID (class_ref, "startPerformanceMetricsCapture", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startPerformanceMetricsCapture);
		}

		/// <summary>
		/// This callback returns a handle because the Java method returns a String, not because the
		/// value is a peer object.
		/// </summary>
		static Delegate? cb_stopPerformanceMetricsCapture;
#pragma warning disable 0169
		static Delegate GetStopPerformanceMetricsCaptureHandler ()
		{
			if (cb_stopPerformanceMetricsCapture == null)
				cb_stopPerformanceMetricsCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopPerformanceMetricsCapture);
			return cb_stopPerformanceMetricsCapture;
		}

		static IntPtr n_StopPerformanceMetricsCapture (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed string into a new Java String reference, which is
			// returned to the JNI caller.
			return JNIEnv.NewString (__this.StopPerformanceMetricsCapture ());
		}
#pragma warning restore 0169

		IntPtr id_stopPerformanceMetricsCapture;
		/// <summary>
		/// "()Ljava/lang/String;" returns a Java String. GetString with TransferLocalRef converts
		/// it to a managed string and releases the local reference. The ! does not check for a null
		/// result.
		/// </summary>
		public unsafe string StopPerformanceMetricsCapture ()
		{
			if (id_stopPerformanceMetricsCapture == IntPtr.Zero)
				id_stopPerformanceMetricsCapture = JNIEnv.GetMethodID (class_ref, "stopPerformanceMetricsCapture", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_stopPerformanceMetricsCapture), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Int-returning callback for Width. It works the same way as the Height callback.
		/// </summary>
		static Delegate? cb_width;
#pragma warning disable 0169
		static Delegate GetWidthHandler ()
		{
			if (cb_width == null)
				cb_width = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Width);
			return cb_width;
		}

		static int n_Width (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width ();
		}
#pragma warning restore 0169

		IntPtr id_width;
		/// <summary>
		/// Same as Height, bound to the Java width method with descriptor "()I".
		/// </summary>
		public unsafe int Width ()
		{
			if (id_width == IntPtr.Zero)
				id_width = JNIEnv.GetMethodID (class_ref, "width", "()I");
			return JNIEnv.CallIntMethod (Handle, id_width);
		}

		/// <summary>
		/// Callback that converts between geometry Point and ScreenPoint. It is the reverse of the
		/// ScreenToWorld callback.
		/// </summary>
		static Delegate? cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetWorldToScreen_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WorldToScreen_Lcom_yandex_mapkit_geometry_Point_);
			return cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_;
		}

		static IntPtr n_WorldToScreen_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is returned to Java as a new local ScreenPoint handle.
			return JNIEnv.ToLocalJniHandle (__this.WorldToScreen (p0));
		}
#pragma warning restore 0169

		IntPtr id_worldToScreen_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// A null p0 is passed as a Java null. The returned ScreenPoint wrapper takes ownership of
		/// the local reference from CallObjectMethod, so nothing else has to delete it.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.ScreenPoint WorldToScreen (global::Com.Yandex.Mapkit.Geometry.Point? p0)
		{
			if (id_worldToScreen_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_worldToScreen_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "worldToScreen", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/ScreenPoint;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (JNIEnv.CallObjectMethod (Handle, id_worldToScreen_Lcom_yandex_mapkit_geometry_Point_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
