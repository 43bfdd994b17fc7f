/*
 * Wraps a Java Android map view so .NET code can create it, read and set its camera and focus
 * properties, convert between screen and world coordinates, drive its start and stop calls and
 * follow its size changes. Each managed member forwards to the Java method named in its Register
 * attribute through the shared _members table, passing object arguments as JNI handles and turning
 * returned references into managed wrappers. Calls in the other direction arrive through the
 * static n_ methods: each handler getter builds and caches a delegate to its n_ method, which
 * finds the managed MapView for the incoming Java reference and calls the matching virtual member,
 * so a managed override also answers calls made from Java. The SizeChanged event is layered on
 * AddSizeChangedListener and RemoveSizeChangedListener and shares one listener object among all
 * its handlers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Object = global::Java.Lang.Object;

namespace Com.Yandex.Mapkit.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/mapview/MapView", DoNotGenerateAcw=true)]
	public class MapView : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// Binding table for the Java class, built once per type. Every constructor, getter, setter
		/// and method below resolves its Java method ID through this object by the "name.signature"
		/// key it passes, so a key whose spelling differs from the Java method fails only when that
		/// member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/mapview/MapView", typeof (MapView));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same binding table that all the instance
		/// calls use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the binding table above, so lookups made through the base type resolve
		/// against this class and not against RelativeLayout's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the interop runtime compares against when it decides how to
		/// dispatch a call for this type; it must match _members, or base calls can go to the wrong
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is the type whose binding table is in use
		/// here, so a managed subclass of MapView differs from it and can be told apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. It makes no Java call; transfer
		/// says whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java map view for the given context. The base call passes a zero handle so
		/// RelativeLayout creates no Java object of its own; the body then creates the one real
		/// Java object.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MapView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature; it serves both as the lookup key and as the key that ties
			// StartCreateInstance to FinishCreateInstance.
			const string __id = "(Landroid/content/Context;)V";

			// A handle is already set when this object is being activated as the peer of an
			// existing Java object; creating a second Java object here would leave two Java
			// instances for one managed wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java constructor parameter, in declaration order. The memory is on
				// the stack, so it lives only until this constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a null reference; a non-null one passes the
				// handle of its existing Java object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// peer class instead of the base Java class, while the constructor signature stays
				// the same.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the local reference from the creation call and keeps its
				// own reference instead. Doing this before FinishCreateInstance means callbacks
				// that Java makes during construction can already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-phase creation; for a subclass peer this is where the Java
				// constructor body runs with the arguments above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context alive until the JNI calls are done, so its Java
				// reference cannot be released while the raw handle in the argument slot is still
				// in use.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same two-phase creation as the one-argument constructor, with a second argument that is
		/// commonly supplied when the view is built from a layout.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MapView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The explicit cast to Java.Lang.Object means an attrs value that does not derive
				// from it throws InvalidCastException before any Java object is created.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Three-argument form; defStyle goes through unchanged as a Java int.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MapView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// A value argument needs no handle and no null check.
				__args [2] = new JniArgumentValue (defStyle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the two reference arguments need to be kept alive; defStyle was copied into
				// its slot by value.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getFieldOfViewY; it stays null until the
		/// handler getter first runs, and each cb_ field below follows the same pattern.
		/// </summary>
		static Delegate? cb_getFieldOfViewY;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it when it registers a
		/// managed subclass's override. The delegate is built once and then reused, so every native
		/// registration shares one delegate.
		/// </summary>
		static Delegate GetGetFieldOfViewYHandler ()
		{
			if (cb_getFieldOfViewY is null)
				cb_getFieldOfViewY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFieldOfViewY);
			return cb_getFieldOfViewY;
		}

		/// <summary>
		/// Entry point for Java calls into a managed override: it finds the existing managed
		/// wrapper for the Java object without taking ownership of the caller's reference, then
		/// reads the virtual property.
		/// </summary>
		static double n_GetFieldOfViewY (IntPtr jnienv, IntPtr native__this)
		{
			return Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FieldOfViewY;
		}
#pragma warning restore 0169

		static Delegate? cb_setFieldOfViewY_D;
#pragma warning disable 0169
		static Delegate GetSetFieldOfViewY_DHandler ()
		{
			if (cb_setFieldOfViewY_D is null)
				cb_setFieldOfViewY_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetFieldOfViewY_D);
			return cb_setFieldOfViewY_D;
		}

		static void n_SetFieldOfViewY_D (IntPtr jnienv, IntPtr native__this, double fovY)
		{
			Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FieldOfViewY = fovY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Vertical field of view of the view, read and written through Java's getFieldOfViewY and
		/// setFieldOfViewY. The value is kept on the Java side; this property stores nothing.
		/// </summary>
		public virtual unsafe double FieldOfViewY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getFieldOfViewY' and count(parameter)=0]"
			[Register ("getFieldOfViewY", "()D", "GetGetFieldOfViewYHandler")]
			get {
				// Being virtual, the call runs a Java-side override for plain instances, while for
				// a managed subclass the interop layer calls the declaring class's method
				// directly, so a managed override that calls base does not come back into itself.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getFieldOfViewY.()D", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setFieldOfViewY' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setFieldOfViewY", "(D)V", "GetSetFieldOfViewY_DHandler")]
			set {
				// A double goes straight into the argument slot; no reference is involved, so no
				// KeepAlive is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFieldOfViewY.(D)V", this, __args);
			}
		}

		static Delegate? cb_getFocusPoint;
#pragma warning disable 0169
		static Delegate GetGetFocusPointHandler ()
		{
			if (cb_getFocusPoint is null)
				cb_getFocusPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusPoint);
			return cb_getFocusPoint;
		}

		/// <summary>
		/// Returns a new local reference to the managed result's Java object, which Java receives
		/// as the method's return value.
		/// </summary>
		static IntPtr n_GetFocusPoint (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FocusPoint);
		}
#pragma warning restore 0169

		static Delegate? cb_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
#pragma warning disable 0169
		static Delegate GetSetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler ()
		{
			if (cb_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ is null)
				cb_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_);
			return cb_setFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
		}

		/// <summary>
		/// Setter callback: both references belong to the Java caller, so each is only looked up
		/// (DoNotTransfer) before the managed setter runs.
		/// </summary>
		static void n_SetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var point = Object.GetObject<Com.Yandex.Mapkit.ScreenPoint> (native_point, JniHandleOwnership.DoNotTransfer)!;
			__this.FocusPoint = point;
		}
#pragma warning restore 0169

		/// <summary>
		/// Screen point that the Java view treats as its focus. Reading it yields a fresh managed
		/// wrapper for the Java object returned, not a cached field.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.ScreenPoint? FocusPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getFocusPoint' and count(parameter)=0]"
			[Register ("getFocusPoint", "()Lcom/yandex/mapkit/ScreenPoint;", "GetGetFocusPointHandler")]
			get {
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// releases the local one itself.
				return Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFocusPoint.()Lcom/yandex/mapkit/ScreenPoint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setFocusPoint' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ScreenPoint']]"
			[Register ("setFocusPoint", "(Lcom/yandex/mapkit/ScreenPoint;)V", "GetSetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The ScreenPoint is cast to Java.Lang.Object before its handle is read; the
					// Java call runs only after the handle is in the slot.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFocusPoint.(Lcom/yandex/mapkit/ScreenPoint;)V", this, __args);
				} finally {
					// Keeps the point's wrapper, and with it the Java reference behind the raw
					// handle, alive until setFocusPoint returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFocusRect;
#pragma warning disable 0169
		static Delegate GetGetFocusRectHandler ()
		{
			if (cb_getFocusRect is null)
				cb_getFocusRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusRect);
			return cb_getFocusRect;
		}

		static IntPtr n_GetFocusRect (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FocusRect);
		}
#pragma warning restore 0169

		static Delegate? cb_setFocusRect_Lcom_yandex_mapkit_ScreenRect_;
#pragma warning disable 0169
		static Delegate GetSetFocusRect_Lcom_yandex_mapkit_ScreenRect_Handler ()
		{
			if (cb_setFocusRect_Lcom_yandex_mapkit_ScreenRect_ is null)
				cb_setFocusRect_Lcom_yandex_mapkit_ScreenRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFocusRect_Lcom_yandex_mapkit_ScreenRect_);
			return cb_setFocusRect_Lcom_yandex_mapkit_ScreenRect_;
		}

		static void n_SetFocusRect_Lcom_yandex_mapkit_ScreenRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var rect = Object.GetObject<Com.Yandex.Mapkit.ScreenRect> (native_rect, JniHandleOwnership.DoNotTransfer)!;
			__this.FocusRect = rect;
		}
#pragma warning restore 0169

		/// <summary>
		/// Screen rectangle the Java view treats as its focus area, forwarded to getFocusRect and
		/// setFocusRect without any managed state.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.ScreenRect? FocusRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getFocusRect' and count(parameter)=0]"
			[Register ("getFocusRect", "()Lcom/yandex/mapkit/ScreenRect;", "GetGetFocusRectHandler")]
			get {
				return Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFocusRect.()Lcom/yandex/mapkit/ScreenRect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setFocusRect' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ScreenRect']]"
			[Register ("setFocusRect", "(Lcom/yandex/mapkit/ScreenRect;)V", "GetSetFocusRect_Lcom_yandex_mapkit_ScreenRect_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The handle is read directly from the ScreenRect with no cast, unlike the
					// FocusPoint setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFocusRect.(Lcom/yandex/mapkit/ScreenRect;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFocusRegion;
#pragma warning disable 0169
		static Delegate GetGetFocusRegionHandler ()
		{
			if (cb_getFocusRegion is null)
				cb_getFocusRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusRegion);
			return cb_getFocusRegion;
		}

		static IntPtr n_GetFocusRegion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FocusRegion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getFocusRegion is bound, so there is no setter and no setter callback
		/// for this property.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.VisibleRegion? FocusRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getFocusRegion' and count(parameter)=0]"
			[Register ("getFocusRegion", "()Lcom/yandex/mapkit/map/VisibleRegion;", "GetGetFocusRegionHandler")]
			get {
				return Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFocusRegion.()Lcom/yandex/mapkit/map/VisibleRegion;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getGestureFocusPoint;
#pragma warning disable 0169
		static Delegate GetGetGestureFocusPointHandler ()
		{
			if (cb_getGestureFocusPoint is null)
				cb_getGestureFocusPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestureFocusPoint);
			return cb_getGestureFocusPoint;
		}

		static IntPtr n_GetGestureFocusPoint (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GestureFocusPoint);
		}
#pragma warning restore 0169

		static Delegate? cb_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
#pragma warning disable 0169
		static Delegate GetSetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler ()
		{
			if (cb_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ is null)
				cb_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_);
			return cb_setGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_;
		}

		static void n_SetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gestureFocusPoint)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gestureFocusPoint = Object.GetObject<Com.Yandex.Mapkit.ScreenPoint> (native_gestureFocusPoint, JniHandleOwnership.DoNotTransfer)!;
			__this.GestureFocusPoint = gestureFocusPoint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Screen point used as the gesture focus, forwarded to getGestureFocusPoint and
		/// setGestureFocusPoint.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.ScreenPoint? GestureFocusPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getGestureFocusPoint' and count(parameter)=0]"
			[Register ("getGestureFocusPoint", "()Lcom/yandex/mapkit/ScreenPoint;", "GetGetGestureFocusPointHandler")]
			get {
				return Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGestureFocusPoint.()Lcom/yandex/mapkit/ScreenPoint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setGestureFocusPoint' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ScreenPoint']]"
			[Register ("setGestureFocusPoint", "(Lcom/yandex/mapkit/ScreenPoint;)V", "GetSetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGestureFocusPoint.(Lcom/yandex/mapkit/ScreenPoint;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getGestureFocusPointMode;
#pragma warning disable 0169
		static Delegate GetGetGestureFocusPointModeHandler ()
		{
			if (cb_getGestureFocusPointMode is null)
				cb_getGestureFocusPointMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestureFocusPointMode);
			return cb_getGestureFocusPointMode;
		}

		static IntPtr n_GetGestureFocusPointMode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GestureFocusPointMode);
		}
#pragma warning restore 0169

		static Delegate? cb_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_;
#pragma warning disable 0169
		static Delegate GetSetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_Handler ()
		{
			if (cb_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ is null)
				cb_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_);
			return cb_setGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_;
		}

		static void n_SetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gestureFocusPoint)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gestureFocusPoint = Object.GetObject<Com.Yandex.Mapkit.Map.GestureFocusPointMode> (native_gestureFocusPoint, JniHandleOwnership.DoNotTransfer)!;
			__this.GestureFocusPointMode = gestureFocusPoint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mode value that goes with GestureFocusPoint. It is a Java object reference, so it goes
		/// through the same handle path as the point properties and not as an int.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.GestureFocusPointMode? GestureFocusPointMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getGestureFocusPointMode' and count(parameter)=0]"
			[Register ("getGestureFocusPointMode", "()Lcom/yandex/mapkit/map/GestureFocusPointMode;", "GetGetGestureFocusPointModeHandler")]
			get {
				return Object.GetObject<global::Com.Yandex.Mapkit.Map.GestureFocusPointMode> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGestureFocusPointMode.()Lcom/yandex/mapkit/map/GestureFocusPointMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setGestureFocusPointMode' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.GestureFocusPointMode']]"
			[Register ("setGestureFocusPointMode", "(Lcom/yandex/mapkit/map/GestureFocusPointMode;)V", "GetSetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null mode is passed to Java as a null reference; what the Java setter does
					// with it is left to Java.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGestureFocusPointMode.(Lcom/yandex/mapkit/map/GestureFocusPointMode;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getGraphicsAPI;
#pragma warning disable 0169
		static Delegate GetGetGraphicsAPIHandler ()
		{
			if (cb_getGraphicsAPI is null)
				cb_getGraphicsAPI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGraphicsAPI);
			return cb_getGraphicsAPI;
		}

		static IntPtr n_GetGraphicsAPI (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GraphicsAPI);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only graphics API type reported by the Java view; each read wraps the returned Java
		/// object.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Runtime.View.GraphicsAPIType? GraphicsAPI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getGraphicsAPI' and count(parameter)=0]"
			[Register ("getGraphicsAPI", "()Lcom/yandex/runtime/view/GraphicsAPIType;", "GetGetGraphicsAPIHandler")]
			get {
				return Object.GetObject<global::Com.Yandex.Runtime.View.GraphicsAPIType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGraphicsAPI.()Lcom/yandex/runtime/view/GraphicsAPIType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid is null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			return Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean from Java isValid(), so the JNI boolean result comes back as a managed
		/// bool.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}

		static Delegate? cb_getMap;
#pragma warning disable 0169
		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap is null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMap);
			return cb_getMap;
		}

		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Map);
		}
#pragma warning restore 0169

		/// <summary>
		/// Map controller exposed by the Java view. The Java return type is a class, but it is
		/// wrapped here as the managed interface IMap.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.IMap? Map {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getMap' and count(parameter)=0]"
			[Register ("getMap", "()Lcom/yandex/mapkit/map/Map;", "GetGetMapHandler")]
			get {
				return Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMap.()Lcom/yandex/mapkit/map/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMapWindow;
#pragma warning disable 0169
		static Delegate GetGetMapWindowHandler ()
		{
			if (cb_getMapWindow is null)
				cb_getMapWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapWindow);
			return cb_getMapWindow;
		}

		static IntPtr n_GetMapWindow (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MapWindow);
		}
#pragma warning restore 0169

		/// <summary>
		/// Window-level object of the Java view, returned as the managed interface IMapWindow and
		/// obtained through getMapWindow on each read.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.IMapWindow? MapWindow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getMapWindow' and count(parameter)=0]"
			[Register ("getMapWindow", "()Lcom/yandex/mapkit/map/MapWindow;", "GetGetMapWindowHandler")]
			get {
				return Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMapWindow.()Lcom/yandex/mapkit/map/MapWindow;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPointOfView;
#pragma warning disable 0169
		static Delegate GetGetPointOfViewHandler ()
		{
			if (cb_getPointOfView is null)
				cb_getPointOfView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointOfView);
			return cb_getPointOfView;
		}

		static IntPtr n_GetPointOfView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PointOfView);
		}
#pragma warning restore 0169

		static Delegate? cb_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_;
#pragma warning disable 0169
		static Delegate GetSetPointOfView_Lcom_yandex_mapkit_map_PointOfView_Handler ()
		{
			if (cb_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_ is null)
				cb_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPointOfView_Lcom_yandex_mapkit_map_PointOfView_);
			return cb_setPointOfView_Lcom_yandex_mapkit_map_PointOfView_;
		}

		static void n_SetPointOfView_Lcom_yandex_mapkit_map_PointOfView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointOfView)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pointOfView = Object.GetObject<Com.Yandex.Mapkit.Map.PointOfView> (native_pointOfView, JniHandleOwnership.DoNotTransfer)!;
			__this.PointOfView = pointOfView;
		}
#pragma warning restore 0169

		/// <summary>
		/// Point-of-view setting forwarded to getPointOfView and setPointOfView; the value is a
		/// Java object, passed by handle.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.PointOfView? PointOfView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getPointOfView' and count(parameter)=0]"
			[Register ("getPointOfView", "()Lcom/yandex/mapkit/map/PointOfView;", "GetGetPointOfViewHandler")]
			get {
				return Object.GetObject<global::Com.Yandex.Mapkit.Map.PointOfView> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPointOfView.()Lcom/yandex/mapkit/map/PointOfView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setPointOfView' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.PointOfView']]"
			[Register ("setPointOfView", "(Lcom/yandex/mapkit/map/PointOfView;)V", "GetSetPointOfView_Lcom_yandex_mapkit_map_PointOfView_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointOfView.(Lcom/yandex/mapkit/map/PointOfView;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getScaleFactor;
#pragma warning disable 0169
		static Delegate GetGetScaleFactorHandler ()
		{
			if (cb_getScaleFactor is null)
				cb_getScaleFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScaleFactor);
			return cb_getScaleFactor;
		}

		static float n_GetScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			return Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ScaleFactor;
		}
#pragma warning restore 0169

		static Delegate? cb_setScaleFactor_F;
#pragma warning disable 0169
		static Delegate GetSetScaleFactor_FHandler ()
		{
			if (cb_setScaleFactor_F is null)
				cb_setScaleFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetScaleFactor_F);
			return cb_setScaleFactor_F;
		}

		static void n_SetScaleFactor_F (IntPtr jnienv, IntPtr native__this, float scaleFactor)
		{
			Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ScaleFactor = scaleFactor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Scale factor as a Java float. Like FieldOfViewY it is a plain value, so the setter needs
		/// no null handling or KeepAlive.
		/// </summary>
		public virtual unsafe float ScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getScaleFactor' and count(parameter)=0]"
			[Register ("getScaleFactor", "()F", "GetGetScaleFactorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getScaleFactor.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setScaleFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setScaleFactor", "(F)V", "GetSetScaleFactor_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScaleFactor.(F)V", this, __args);
			}
		}

		static Delegate? cb_getScreenshot;
#pragma warning disable 0169
		static Delegate GetGetScreenshotHandler ()
		{
			if (cb_getScreenshot is null)
				cb_getScreenshot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenshot);
			return cb_getScreenshot;
		}

		static IntPtr n_GetScreenshot (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Screenshot);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read asks Java for a new screenshot Bitmap and wraps whatever reference comes back;
		/// nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap? Screenshot {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='getScreenshot' and count(parameter)=0]"
			[Register ("getScreenshot", "()Landroid/graphics/Bitmap;", "GetGetScreenshotHandler")]
			get {
				return Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getScreenshot.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler ()
		{
			if (cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ is null)
				cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_);
			return cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
		}

		/// <summary>
		/// Reaches the managed AddSizeChangedListener when Java calls addSizeChangedListener on an
		/// instance whose managed subclass overrides it.
		/// </summary>
		static void n_AddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = Object.GetObject<Com.Yandex.Mapkit.Map.ISizeChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSizeChangedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='addSizeChangedListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.SizeChangedListener']]"
		[Register ("addSizeChangedListener", "(Lcom/yandex/mapkit/map/SizeChangedListener;)V", "GetAddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler")]
		public virtual unsafe void AddSizeChangedListener (global::Com.Yandex.Mapkit.Map.ISizeChangedListener? listener)
		{
			// Registers the listener with the Java view. The SizeChanged event below also comes
			// here, with its own listener object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The explicit cast means a listener that does not derive from Java.Lang.Object
				// throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSizeChangedListener.(Lcom/yandex/mapkit/map/SizeChangedListener;)V", this, __args);
			} finally {
				// Keeps the listener's wrapper alive for the length of the call only; keeping the
				// listener itself alive after registration is up to the caller.
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_height;
#pragma warning disable 0169
		static Delegate GetInvokeHeightHandler ()
		{
			if (cb_height is null)
				cb_height = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_InvokeHeight);
			return cb_height;
		}

		/// <summary>
		/// Callback for Java calls to height() on a managed subclass; it returns the managed
		/// override's int straight back to Java.
		/// </summary>
		static int n_InvokeHeight (IntPtr jnienv, IntPtr native__this)
		{
			return Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InvokeHeight ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='height' and count(parameter)=0]"
		[Register ("height", "()I", "GetInvokeHeightHandler")]
		public virtual unsafe int InvokeHeight ()
		{
			// Calls the Java method height(), not View.getHeight(), as the "height.()I" key shows,
			// so the two can give different values.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("height.()I", this, null);
		}

		static Delegate? cb_onMemoryWarning;
#pragma warning disable 0169
		static Delegate GetOnMemoryWarningHandler ()
		{
			if (cb_onMemoryWarning is null)
				cb_onMemoryWarning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMemoryWarning);
			return cb_onMemoryWarning;
		}

		static void n_OnMemoryWarning (IntPtr jnienv, IntPtr native__this)
		{
			Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnMemoryWarning ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='onMemoryWarning' and count(parameter)=0]"
		[Register ("onMemoryWarning", "()V", "GetOnMemoryWarningHandler")]
		public virtual unsafe void OnMemoryWarning ()
		{
			// Forwards onMemoryWarning() to the Java view; it takes and returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onMemoryWarning.()V", this, null);
		}

		static Delegate? cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart is null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			// Forwards onStart() to the Java view. OnStop is its counterpart, so the caller
			// decides when each is called.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStart.()V", this, null);
		}

		static Delegate? cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop is null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			// Forwards onStop() to the Java view; it pairs with OnStart.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStop.()V", this, null);
		}

		static Delegate? cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler ()
		{
			if (cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ is null)
				cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_);
			return cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
		}

		/// <summary>
		/// Reaches the managed RemoveSizeChangedListener for Java calls on a managed subclass, with
		/// the listener looked up without taking ownership.
		/// </summary>
		static void n_RemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = Object.GetObject<Com.Yandex.Mapkit.Map.ISizeChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSizeChangedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='removeSizeChangedListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.SizeChangedListener']]"
		[Register ("removeSizeChangedListener", "(Lcom/yandex/mapkit/map/SizeChangedListener;)V", "GetRemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler")]
		public virtual unsafe void RemoveSizeChangedListener (global::Com.Yandex.Mapkit.Map.ISizeChangedListener? listener)
		{
			// Removes the listener from the Java view, passing the same kind of handle that
			// AddSizeChangedListener passed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A listener that does not derive from Java.Lang.Object throws
				// InvalidCastException at this cast.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeSizeChangedListener.(Lcom/yandex/mapkit/map/SizeChangedListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_;
#pragma warning disable 0169
		static Delegate GetScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_Handler ()
		{
			if (cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_ is null)
				cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_);
			return cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_;
		}

		/// <summary>
		/// Converts the incoming screen point to its managed wrapper, calls the override and
		/// returns a new local reference to the resulting world point.
		/// </summary>
		static IntPtr n_ScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screenPoint)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var screenPoint = Object.GetObject<Com.Yandex.Mapkit.ScreenPoint> (native_screenPoint, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScreenToWorld (screenPoint));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='screenToWorld' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ScreenPoint']]"
		[Register ("screenToWorld", "(Lcom/yandex/mapkit/ScreenPoint;)Lcom/yandex/mapkit/geometry/Point;", "GetScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point? ScreenToWorld (global::Com.Yandex.Mapkit.ScreenPoint? screenPoint)
		{
			// Converts a screen point to a world point by calling Java screenToWorld; the
			// conversion itself runs in Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// ScreenPoint's handle is read directly, with no cast; a null point goes to Java
				// as a null reference.
				__args [0] = new JniArgumentValue ((screenPoint == null) ? IntPtr.Zero : screenPoint.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("screenToWorld.(Lcom/yandex/mapkit/ScreenPoint;)Lcom/yandex/mapkit/geometry/Point;", this, __args);
				// The returned local reference is handed over to the new Point wrapper.
				return Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the screenPoint wrapper alive until Java has used its reference.
				global::System.GC.KeepAlive (screenPoint);
			}
		}

		static Delegate? cb_setMaxFps_F;
#pragma warning disable 0169
		static Delegate GetSetMaxFps_FHandler ()
		{
			if (cb_setMaxFps_F is null)
				cb_setMaxFps_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxFps_F);
			return cb_setMaxFps_F;
		}

		/// <summary>
		/// Passes the float from Java straight to the managed override; no object lookup is needed
		/// for the argument.
		/// </summary>
		static void n_SetMaxFps_F (IntPtr jnienv, IntPtr native__this, float fps)
		{
			Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetMaxFps (fps);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setMaxFps' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxFps", "(F)V", "GetSetMaxFps_FHandler")]
		public virtual unsafe void SetMaxFps (float fps)
		{
			// Sets the Java view's frame-rate limit; the float is copied into the slot, so no
			// reference has to be kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fps);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxFps.(F)V", this, __args);
		}

		static Delegate? cb_setNoninteractive_Z;
#pragma warning disable 0169
		static Delegate GetSetNoninteractive_ZHandler ()
		{
			if (cb_setNoninteractive_Z is null)
				cb_setNoninteractive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNoninteractive_Z);
			return cb_setNoninteractive_Z;
		}

		static void n_SetNoninteractive_Z (IntPtr jnienv, IntPtr native__this, bool @is)
		{
			Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetNoninteractive (@is);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='setNoninteractive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setNoninteractive", "(Z)V", "GetSetNoninteractive_ZHandler")]
		public virtual unsafe void SetNoninteractive (bool @is)
		{
			// Passes the flag to Java setNoninteractive as a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@is);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNoninteractive.(Z)V", this, __args);
		}

		static Delegate? cb_startPerformanceMetricsCapture;
#pragma warning disable 0169
		static Delegate GetStartPerformanceMetricsCaptureHandler ()
		{
			if (cb_startPerformanceMetricsCapture is null)
				cb_startPerformanceMetricsCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPerformanceMetricsCapture);
			return cb_startPerformanceMetricsCapture;
		}

		static void n_StartPerformanceMetricsCapture (IntPtr jnienv, IntPtr native__this)
		{
			Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartPerformanceMetricsCapture ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='startPerformanceMetricsCapture' and count(parameter)=0]"
		[Register ("startPerformanceMetricsCapture", "()V", "GetStartPerformanceMetricsCaptureHandler")]
		public virtual unsafe void StartPerformanceMetricsCapture ()
		{
			// Starts a capture on the Java side; the result is collected through
			// StopPerformanceMetricsCapture.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startPerformanceMetricsCapture.()V", this, null);
		}

		static Delegate? cb_stopPerformanceMetricsCapture;
#pragma warning disable 0169
		static Delegate GetStopPerformanceMetricsCaptureHandler ()
		{
			if (cb_stopPerformanceMetricsCapture is null)
				cb_stopPerformanceMetricsCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopPerformanceMetricsCapture);
			return cb_stopPerformanceMetricsCapture;
		}

		/// <summary>
		/// The managed override's string is turned into a new Java string for the return value; the
		/// null-forgiving operator only silences the compiler and adds no check.
		/// </summary>
		static IntPtr n_StopPerformanceMetricsCapture (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopPerformanceMetricsCapture ()!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='stopPerformanceMetricsCapture' and count(parameter)=0]"
		[Register ("stopPerformanceMetricsCapture", "()Ljava/lang/String;", "GetStopPerformanceMetricsCaptureHandler")]
		public virtual unsafe string? StopPerformanceMetricsCapture ()
		{
			// Ends the capture started by StartPerformanceMetricsCapture and copies the Java
			// string it returns into a managed string, taking over the returned local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("stopPerformanceMetricsCapture.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_width;
#pragma warning disable 0169
		static Delegate GetInvokeWidthHandler ()
		{
			if (cb_width is null)
				cb_width = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_InvokeWidth);
			return cb_width;
		}

		/// <summary>
		/// Returns the managed override's int for Java calls to width().
		/// </summary>
		static int n_InvokeWidth (IntPtr jnienv, IntPtr native__this)
		{
			return Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InvokeWidth ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='width' and count(parameter)=0]"
		[Register ("width", "()I", "GetInvokeWidthHandler")]
		public virtual unsafe int InvokeWidth ()
		{
			// Calls the Java method width(), not View.getWidth(), matching InvokeHeight.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("width.()I", this, null);
		}

		static Delegate? cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetWorldToScreen_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_ is null)
				cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WorldToScreen_Lcom_yandex_mapkit_geometry_Point_);
			return cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Reverse of the screenToWorld callback: it wraps the incoming world point, calls the
		/// override and returns a local reference to the screen point.
		/// </summary>
		static IntPtr n_WorldToScreen_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_worldPoint)
		{
			var __this = Object.GetObject<Com.Yandex.Mapkit.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var worldPoint = Object.GetObject<Com.Yandex.Mapkit.Geometry.Point> (native_worldPoint, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WorldToScreen (worldPoint));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='worldToScreen' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Point']]"
		[Register ("worldToScreen", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/ScreenPoint;", "GetWorldToScreen_Lcom_yandex_mapkit_geometry_Point_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.ScreenPoint? WorldToScreen (global::Com.Yandex.Mapkit.Geometry.Point? worldPoint)
		{
			// Converts a world point to a screen point through Java worldToScreen, using the same
			// handle, ownership and KeepAlive steps as ScreenToWorld.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((worldPoint == null) ? IntPtr.Zero : worldPoint.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("worldToScreen.(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/ScreenPoint;", this, __args);
				// The returned local reference is handed to the new ScreenPoint wrapper.
				return Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (worldPoint);
			}
		}

		/// <summary>
		/// Weak reference to the one listener object that the SizeChanged event shares; because it
		/// is weak, the event on its own does not keep that object alive on the managed side.
		/// </summary>
		global::System.WeakReference? weak_implementor_AddSizeChangedListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapView']/method[@name='addSizeChangedListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.SizeChangedListener']]"
		public event global::System.EventHandler<Com.Yandex.Mapkit.Map.SizeChangedEventArgs> SizeChanged {
			// EventHelper reuses the listener object while the weak reference still reaches it;
			// otherwise it creates one through __CreateISizeChangedListenerImplementor and
			// registers it with AddSizeChangedListener. Each subscription then adds the handler to
			// that object, so any number of handlers share one Java registration.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Com.Yandex.Mapkit.Map.ISizeChangedListener, Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor> (
						ref weak_implementor_AddSizeChangedListener,
						__CreateISizeChangedListenerImplementor,
						AddSizeChangedListener,
						__h => __h.Handler += value
				);
			}
			// If the weak reference no longer reaches a listener object, EventHelper does nothing.
			// Otherwise the handler is detached, and once __IsEmpty reports no handlers left, the
			// object is unregistered through RemoveSizeChangedListener and the weak reference is
			// cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Yandex.Mapkit.Map.ISizeChangedListener, Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor> (
						ref weak_implementor_AddSizeChangedListener,
						global::Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor.__IsEmpty,
						__v => RemoveSizeChangedListener (__v),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls on the first subscription; passing this ties the new
		/// listener object to this view.
		/// </summary>
		Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor __CreateISizeChangedListenerImplementor ()
		{
			return new Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor (this);
		}
	}
}
