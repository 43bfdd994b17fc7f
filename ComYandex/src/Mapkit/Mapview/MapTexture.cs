/*
 * Wraps a Java MapTexture object so .NET code can drive it. The object receives an Android
 * SurfaceTexture through SetTexture, takes lifecycle, touch and size calls, and converts between
 * screen and world points. Calls from .NET go through the public virtual members: each packs its
 * arguments into a stack-allocated JniArgumentValue array, invokes the Java method through the
 * shared _members table, and wraps any returned Java reference as a managed object. Calls from
 * Java into a managed subclass come back through the static n_ callbacks. Their delegates are
 * built lazily by the Get…Handler methods named in each Register attribute, and they call the same
 * virtual members, so overrides run either way. A constructor must create the Java object before
 * any other member is used, and the SizeChanged event layers .NET handlers over the add/remove
 * listener pair.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/mapview/MapTexture", DoNotGenerateAcw=true)]
	public class MapTexture : global::Java.Lang.Object {
		/// <summary>
		/// Member table shared by every constructor, property and method here. It holds the Java
		/// class reference and caches the JNI method IDs that are looked up from each __id string,
		/// so a method is resolved on first use and reused after that. The managed type given here
		/// is also what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/mapview/MapTexture", typeof (MapTexture));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. Code in the same assembly can use
		/// it to make JNI calls against this class without holding an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the base Java.Lang.Object machinery use this class's member table instead of its
		/// own. Hidden from the debugger and editor because it is plumbing, not API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
		/// bound to. When a managed subclass overrides members, the base Object uses them to tell
		/// apart calls that should reach the Java implementation from calls that should dispatch
		/// virtually.
		/// </summary>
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
		/// Used by the runtime to wrap a Java MapTexture that already exists, for example when the
		/// GetObject calls in the n_ callbacks need a managed peer for a Java this. transfer says
		/// whether the wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected MapTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Descriptor (Landroid/content/Context;)V names the Java constructor that takes one
		/// Context and returns void. The base call passes IntPtr.Zero, so no Java object exists
		/// until the body creates one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MapTexture (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Lookup key for _members. Constructor keys are only the descriptor, while the method
			// keys below put the Java method name and a dot in front of it.
			const string __id = "(Landroid/content/Context;)V";

			// A handle is already present when the runtime is activating this managed object for a
			// Java instance that exists already. In that case that instance is kept and no second
			// Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per Java parameter, in descriptor order, valid only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes out as a zero handle, which Java sees as null. Only the raw
				// handle is copied into the slot, so the context wrapper itself is kept alive in
				// the finally block.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type rather than typeof(MapTexture) lets a managed subclass
				// be built through its own Java class, so Java calls reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef makes this wrapper own the new reference and release the
				// temporary local one. The handle is registered before FinishCreateInstance, so
				// the managed peer is already mapped to the Java object when construction
				// completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must receive the same __id and __args as StartCreateInstance; the two calls
				// together form a single construction.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI call has returned or thrown,
				// so its Java reference is not released while Java may still read the argument.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same creation sequence as the one-argument overload plus a Java boolean: Z in
		/// (Landroid/content/Context;Z)V stands for boolean.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Z)V", "")]
		public unsafe MapTexture (global::Android.Content.Context? context, bool debugModeEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Z)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// JniArgumentValue(bool) is marshaled as a Java boolean, matching the Z in slot 1.
				// The slot order must follow the descriptor or Java receives mismatched types.
				__args [1] = new JniArgumentValue (debugModeEnabled);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Descriptor (Landroid/content/Context;II)V takes a Context followed by two Java ints,
		/// width first and then height. Nothing is validated on this side, so any limits on the
		/// size come from the Java constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;II)V", "")]
		public unsafe MapTexture (global::Android.Content.Context? context, int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;II)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Three slots: 0 holds the context handle, 1 the width and 2 the height. For
				// example, width 800 and height 600 go out as the ints 800 and 600 in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Combines the size and the debug flag under (Landroid/content/Context;IIZ)V. The
		/// stackalloc count of 4 must equal the number of parameters in the descriptor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;IIZ)V", "")]
		public unsafe MapTexture (global::Android.Content.Context? context, int width, int height, bool debugModeEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;IIZ)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// The boolean goes last, matching the trailing Z of the descriptor.
				__args [3] = new JniArgumentValue (debugModeEnabled);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback for Java calls to getFieldOfViewY. It stays null until the runtime first
		/// asks for the handler. Because the field is static, the delegate stays reachable for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate? cb_getFieldOfViewY;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method. The runtime calls it when a Java
		/// class for a managed subclass binds its native methods. There is no lock, so two racing
		/// threads may each build a delegate; the last store wins and both delegates are
		/// equivalent.
		/// </summary>
		static Delegate GetGetFieldOfViewYHandler ()
		{
			// CreateDelegate wraps n_GetFieldOfViewY so a managed exception is reported to Java
			// instead of crossing the native boundary. The cast type must match the callback's
			// shape: env and this pointers in, a double out.
			if (cb_getFieldOfViewY == null)
				cb_getFieldOfViewY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFieldOfViewY);
			return cb_getFieldOfViewY;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer for the Java this with
		/// DoNotTransfer, because the JNI caller still owns that reference. It then reads the
		/// virtual property, so a managed override supplies the value.
		/// </summary>
		static double n_GetFieldOfViewY (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FieldOfViewY;
		}
#pragma warning restore 0169

		static Delegate? cb_setFieldOfViewY_D;
#pragma warning disable 0169
		/// <summary>
		/// Setter counterpart of GetGetFieldOfViewYHandler; it builds its delegate once and caches
		/// it in cb_setFieldOfViewY_D.
		/// </summary>
		static Delegate GetSetFieldOfViewY_DHandler ()
		{
			if (cb_setFieldOfViewY_D == null)
				cb_setFieldOfViewY_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetFieldOfViewY_D);
			return cb_setFieldOfViewY_D;
		}

		/// <summary>
		/// Java's double argument arrives unboxed and is assigned through the virtual setter, so an
		/// override sees exactly the value Java passed.
		/// </summary>
		static void n_SetFieldOfViewY_D (IntPtr jnienv, IntPtr native__this, double fovY)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FieldOfViewY = fovY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java object's getFieldOfViewY/setFieldOfViewY pair on every access;
		/// nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe double FieldOfViewY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getFieldOfViewY' and count(parameter)=0]"
			[Register ("getFieldOfViewY", "()D", "GetGetFieldOfViewYHandler")]
			get {
				// Key format is javaName.descriptor. Here ()D means no parameters and a double
				// result, so a null argument pointer is passed below.
				const string __id = "getFieldOfViewY.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setFieldOfViewY' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setFieldOfViewY", "(D)V", "GetSetFieldOfViewY_DHandler")]
			set {
				const string __id = "setFieldOfViewY.(D)V";
				// (D)V takes one double and returns void, so value fills the single slot
				// unchanged. Any range check happens in Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getFocusPoint;
#pragma warning disable 0169
		static Delegate GetGetFocusPointHandler ()
		{
			if (cb_getFocusPoint == null)
				cb_getFocusPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusPoint);
			return cb_getFocusPoint;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference that Java then owns. A null property
		/// value becomes a zero handle, which is Java null.
		/// </summary>
		static IntPtr n_GetFocusPoint (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FocusPoint);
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

		/// <summary>
		/// Both references belong to the Java caller, so both are wrapped with DoNotTransfer. A
		/// zero native_point yields a null point, which is forwarded to the setter as is.
		/// </summary>
		static void n_SetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.ScreenPoint? point = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.FocusPoint = point;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read calls Java and wraps the returned ScreenPoint afresh, so two reads can give
		/// two distinct wrapper objects for the same Java value.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.ScreenPoint FocusPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getFocusPoint' and count(parameter)=0]"
			[Register ("getFocusPoint", "()Lcom/yandex/mapkit/ScreenPoint;", "GetGetFocusPointHandler")]
			get {
				const string __id = "getFocusPoint.()Lcom/yandex/mapkit/ScreenPoint;";
				// TransferLocalRef lets the new wrapper take over the local reference that Java
				// returned, so the reference is not leaked across repeated reads.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setFocusPoint' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ScreenPoint']]"
			[Register ("setFocusPoint", "(Lcom/yandex/mapkit/ScreenPoint;)V", "GetSetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler")]
			set {
				const string __id = "setFocusPoint.(Lcom/yandex/mapkit/ScreenPoint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as Java null. The finally block keeps value alive because only
					// its raw handle sits in the slot.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFocusRect;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate setup as the other getters; it is bound to the getFocusRect
		/// registration.
		/// </summary>
		static Delegate GetGetFocusRectHandler ()
		{
			if (cb_getFocusRect == null)
				cb_getFocusRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusRect);
			return cb_getFocusRect;
		}

		static IntPtr n_GetFocusRect (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a fresh local reference to the FocusRect value for the Java caller, or a
			// zero handle when the property yields null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FocusRect);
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

		/// <summary>
		/// A zero native_rect becomes a null rect and is forwarded unchanged; the Java this is
		/// resolved without taking ownership.
		/// </summary>
		static void n_SetFocusRect_Lcom_yandex_mapkit_ScreenRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.ScreenRect? rect = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (native_rect, JniHandleOwnership.DoNotTransfer);
			__this.FocusRect = rect;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshaling pattern as FocusPoint, applied to a ScreenRect reference.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.ScreenRect FocusRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getFocusRect' and count(parameter)=0]"
			[Register ("getFocusRect", "()Lcom/yandex/mapkit/ScreenRect;", "GetGetFocusRectHandler")]
			get {
				const string __id = "getFocusRect.()Lcom/yandex/mapkit/ScreenRect;";
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenRect> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setFocusRect' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ScreenRect']]"
			[Register ("setFocusRect", "(Lcom/yandex/mapkit/ScreenRect;)V", "GetSetFocusRect_Lcom_yandex_mapkit_ScreenRect_Handler")]
			set {
				const string __id = "setFocusRect.(Lcom/yandex/mapkit/ScreenRect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The rect travels only as its handle; GC.KeepAlive below keeps the wrapper
					// alive until Java returns.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFocusRegion;
#pragma warning disable 0169
		/// <summary>
		/// FocusRegion has a getter handler only: no setFocusRegion is registered, so a Java
		/// subclass can override only the read.
		/// </summary>
		static Delegate GetGetFocusRegionHandler ()
		{
			if (cb_getFocusRegion == null)
				cb_getFocusRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusRegion);
			return cb_getFocusRegion;
		}

		static IntPtr n_GetFocusRegion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FocusRegion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on both sides. Each access asks Java for the current VisibleRegion and wraps
		/// it under a new managed reference.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.VisibleRegion FocusRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getFocusRegion' and count(parameter)=0]"
			[Register ("getFocusRegion", "()Lcom/yandex/mapkit/map/VisibleRegion;", "GetGetFocusRegionHandler")]
			get {
				const string __id = "getFocusRegion.()Lcom/yandex/mapkit/map/VisibleRegion;";
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getGestureFocusPoint;
#pragma warning disable 0169
		/// <summary>
		/// Getter handler for getGestureFocusPoint, cached in cb_getGestureFocusPoint after the
		/// first request.
		/// </summary>
		static Delegate GetGetGestureFocusPointHandler ()
		{
			if (cb_getGestureFocusPoint == null)
				cb_getGestureFocusPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestureFocusPoint);
			return cb_getGestureFocusPoint;
		}

		static IntPtr n_GetGestureFocusPoint (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GestureFocusPoint);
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

		/// <summary>
		/// Converts both Java references without taking ownership and assigns through the virtual
		/// setter. A zero handle arrives as null.
		/// </summary>
		static void n_SetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gestureFocusPoint)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.ScreenPoint? gestureFocusPoint = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (native_gestureFocusPoint, JniHandleOwnership.DoNotTransfer);
			__this.GestureFocusPoint = gestureFocusPoint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get/set marshaling as FocusPoint, bound to the
		/// getGestureFocusPoint/setGestureFocusPoint pair.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.ScreenPoint GestureFocusPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getGestureFocusPoint' and count(parameter)=0]"
			[Register ("getGestureFocusPoint", "()Lcom/yandex/mapkit/ScreenPoint;", "GetGetGestureFocusPointHandler")]
			get {
				const string __id = "getGestureFocusPoint.()Lcom/yandex/mapkit/ScreenPoint;";
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setGestureFocusPoint' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ScreenPoint']]"
			[Register ("setGestureFocusPoint", "(Lcom/yandex/mapkit/ScreenPoint;)V", "GetSetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler")]
			set {
				const string __id = "setGestureFocusPoint.(Lcom/yandex/mapkit/ScreenPoint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes Java null. The slot holds only the handle, hence the KeepAlive
					// in the finally block.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getGestureFocusPointMode;
#pragma warning disable 0169
		/// <summary>
		/// Getter handler for the mode property; it builds its delegate once like the others.
		/// </summary>
		static Delegate GetGetGestureFocusPointModeHandler ()
		{
			if (cb_getGestureFocusPointMode == null)
				cb_getGestureFocusPointMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestureFocusPointMode);
			return cb_getGestureFocusPointMode;
		}

		static IntPtr n_GetGestureFocusPointMode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GestureFocusPointMode);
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

		/// <summary>
		/// The value is a Java object reference, not a .NET enum, so it is wrapped with GetObject
		/// like the point types.
		/// </summary>
		static void n_SetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gestureFocusPoint)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.GestureFocusPointMode? gestureFocusPoint = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.GestureFocusPointMode> (native_gestureFocusPoint, JniHandleOwnership.DoNotTransfer);
			__this.GestureFocusPointMode = gestureFocusPoint;
		}
#pragma warning restore 0169

		/// <summary>
		/// The mode type is a wrapped Java object, so reads return a managed wrapper and writes
		/// pass a handle, exactly as for the reference-typed properties above.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.GestureFocusPointMode GestureFocusPointMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getGestureFocusPointMode' and count(parameter)=0]"
			[Register ("getGestureFocusPointMode", "()Lcom/yandex/mapkit/map/GestureFocusPointMode;", "GetGetGestureFocusPointModeHandler")]
			get {
				const string __id = "getGestureFocusPointMode.()Lcom/yandex/mapkit/map/GestureFocusPointMode;";
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.GestureFocusPointMode> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setGestureFocusPointMode' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.GestureFocusPointMode']]"
			[Register ("setGestureFocusPointMode", "(Lcom/yandex/mapkit/map/GestureFocusPointMode;)V", "GetSetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_Handler")]
			set {
				const string __id = "setGestureFocusPointMode.(Lcom/yandex/mapkit/map/GestureFocusPointMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends Java null; what Java does with a null mode is decided
					// there.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getGraphicsAPI;
#pragma warning disable 0169
		/// <summary>
		/// Getter-only handler: GraphicsAPI has no setter registration.
		/// </summary>
		static Delegate GetGetGraphicsAPIHandler ()
		{
			if (cb_getGraphicsAPI == null)
				cb_getGraphicsAPI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGraphicsAPI);
			return cb_getGraphicsAPI;
		}

		static IntPtr n_GetGraphicsAPI (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GraphicsAPI);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. GraphicsAPIType is also a Java object reference that is wrapped on each read.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Runtime.View.GraphicsAPIType GraphicsAPI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getGraphicsAPI' and count(parameter)=0]"
			[Register ("getGraphicsAPI", "()Lcom/yandex/runtime/view/GraphicsAPIType;", "GetGetGraphicsAPIHandler")]
			get {
				const string __id = "getGraphicsAPI.()Lcom/yandex/runtime/view/GraphicsAPIType;";
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.GraphicsAPIType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Handler for isValid; Java's boolean result is produced by n_IsValid through the virtual
		/// property.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// ()Z returns a Java boolean directly, so no reference ownership is involved. Each read
		/// asks Java again, so the answer can change between reads.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getMap;
#pragma warning disable 0169
		/// <summary>
		/// Getter handler for getMap, cached after first use like the others.
		/// </summary>
		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMap);
			return cb_getMap;
		}

		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Map);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the IMap interface. GetObject&lt;IMap&gt; yields a managed object implementing
		/// it for the returned Java reference.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.IMap Map {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getMap' and count(parameter)=0]"
			[Register ("getMap", "()Lcom/yandex/mapkit/map/Map;", "GetGetMapHandler")]
			get {
				const string __id = "getMap.()Lcom/yandex/mapkit/map/Map;";
				// The returned local reference is taken over by the wrapper; each read makes a new
				// JNI call.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getMapWindow;
#pragma warning disable 0169
		/// <summary>
		/// Getter handler for getMapWindow, cached in cb_getMapWindow.
		/// </summary>
		static Delegate GetGetMapWindowHandler ()
		{
			if (cb_getMapWindow == null)
				cb_getMapWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapWindow);
			return cb_getMapWindow;
		}

		static IntPtr n_GetMapWindow (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MapWindow);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same interface-typed read as Map, for IMapWindow.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.IMapWindow MapWindow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getMapWindow' and count(parameter)=0]"
			[Register ("getMapWindow", "()Lcom/yandex/mapkit/map/MapWindow;", "GetGetMapWindowHandler")]
			get {
				const string __id = "getMapWindow.()Lcom/yandex/mapkit/map/MapWindow;";
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapWindow> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPointOfView;
#pragma warning disable 0169
		/// <summary>
		/// Getter handler for getPointOfView.
		/// </summary>
		static Delegate GetGetPointOfViewHandler ()
		{
			if (cb_getPointOfView == null)
				cb_getPointOfView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointOfView);
			return cb_getPointOfView;
		}

		static IntPtr n_GetPointOfView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PointOfView);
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

		/// <summary>
		/// Wraps Java's PointOfView argument without owning it and forwards it, null included, to
		/// the virtual setter.
		/// </summary>
		static void n_SetPointOfView_Lcom_yandex_mapkit_map_PointOfView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointOfView)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.PointOfView? pointOfView = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.PointOfView> (native_pointOfView, JniHandleOwnership.DoNotTransfer);
			__this.PointOfView = pointOfView;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reference-typed get/set pair with the same ownership rules as FocusPoint.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.PointOfView PointOfView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getPointOfView' and count(parameter)=0]"
			[Register ("getPointOfView", "()Lcom/yandex/mapkit/map/PointOfView;", "GetGetPointOfViewHandler")]
			get {
				const string __id = "getPointOfView.()Lcom/yandex/mapkit/map/PointOfView;";
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.PointOfView> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setPointOfView' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.PointOfView']]"
			[Register ("setPointOfView", "(Lcom/yandex/mapkit/map/PointOfView;)V", "GetSetPointOfView_Lcom_yandex_mapkit_map_PointOfView_Handler")]
			set {
				const string __id = "setPointOfView.(Lcom/yandex/mapkit/map/PointOfView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to Java null. The handle alone travels, so value is kept alive
					// until Java returns.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getScaleFactor;
#pragma warning disable 0169
		/// <summary>
		/// Getter handler for getScaleFactor; the cast type expresses env and this pointers in, a
		/// float out.
		/// </summary>
		static Delegate GetGetScaleFactorHandler ()
		{
			if (cb_getScaleFactor == null)
				cb_getScaleFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScaleFactor);
			return cb_getScaleFactor;
		}

		static float n_GetScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ScaleFactor;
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

		/// <summary>
		/// Java's float arrives unboxed and is assigned through the virtual setter.
		/// </summary>
		static void n_SetScaleFactor_F (IntPtr jnienv, IntPtr native__this, float scaleFactor)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ScaleFactor = scaleFactor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float get/set pair on the Java object. Values pass through without conversion or
		/// clamping.
		/// </summary>
		public virtual unsafe float ScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='getScaleFactor' and count(parameter)=0]"
			[Register ("getScaleFactor", "()F", "GetGetScaleFactorHandler")]
			get {
				const string __id = "getScaleFactor.()F";
				// ()F reads a Java float with no arguments.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setScaleFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setScaleFactor", "(F)V", "GetSetScaleFactor_FHandler")]
			set {
				// (F)V sends one float and returns void.
				const string __id = "setScaleFactor.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for addSizeChangedListener, so a Java subclass call can reach a managed override
		/// of AddSizeChangedListener.
		/// </summary>
		static Delegate GetAddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler ()
		{
			if (cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ == null)
				cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_);
			return cb_addSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
		}

		/// <summary>
		/// The listener reference belongs to the Java caller, so it is wrapped with DoNotTransfer
		/// and handed to the virtual method.
		/// </summary>
		static void n_AddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.ISizeChangedListener? listener = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ISizeChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddSizeChangedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='addSizeChangedListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.SizeChangedListener']]"
		[Register ("addSizeChangedListener", "(Lcom/yandex/mapkit/map/SizeChangedListener;)V", "GetAddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler")]
		public virtual unsafe void AddSizeChangedListener (global::Com.Yandex.Mapkit.Map.ISizeChangedListener? listener)
		{
			// Registers listener with the Java object; null is sent as Java null, and whether
			// duplicates are allowed is left to the Java side. The SizeChanged event below calls
			// this with its own shared implementor.
			const string __id = "addSizeChangedListener.(Lcom/yandex/mapkit/map/SizeChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener's wrapper must outlive the call, because Java only sees its handle
				// in the slot.
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_height;
#pragma warning disable 0169
		/// <summary>
		/// Handler for height(). Height and Width are methods here, not properties, mirroring
		/// Java's height() and width().
		/// </summary>
		static Delegate GetHeightHandler ()
		{
			if (cb_height == null)
				cb_height = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Height);
			return cb_height;
		}

		/// <summary>
		/// Returns the int from the virtual Height method, so an override supplies the value Java
		/// receives.
		/// </summary>
		static int n_Height (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Height ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='height' and count(parameter)=0]"
		[Register ("height", "()I", "GetHeightHandler")]
		public virtual unsafe int Height ()
		{
			// ()I: no arguments, int result, read fresh from Java on each call.
			const string __id = "height.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_onMemoryWarning;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onMemoryWarning, cached after first use.
		/// </summary>
		static Delegate GetOnMemoryWarningHandler ()
		{
			if (cb_onMemoryWarning == null)
				cb_onMemoryWarning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMemoryWarning);
			return cb_onMemoryWarning;
		}

		static void n_OnMemoryWarning (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnMemoryWarning ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='onMemoryWarning' and count(parameter)=0]"
		[Register ("onMemoryWarning", "()V", "GetOnMemoryWarningHandler")]
		public virtual unsafe void OnMemoryWarning ()
		{
			// A call with no arguments passes null instead of an argument array.
			const string __id = "onMemoryWarning.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onStart;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onStart; the callback forwards to the virtual OnStart.
		/// </summary>
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			// Forwards to Java's onStart. This wrapper does no ordering check against OnStop; any
			// rules about call order are kept on the Java side.
			const string __id = "onStart.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onStop;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onStop, built and cached the same way as the onStart handler.
		/// </summary>
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			// Forwards to Java's onStop with no arguments.
			const string __id = "onStop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onTextureSizeChanged_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onTextureSizeChanged; the cast type expresses env and this pointers plus two
		/// ints in, nothing out.
		/// </summary>
		static Delegate GetOnTextureSizeChanged_IIHandler ()
		{
			if (cb_onTextureSizeChanged_II == null)
				cb_onTextureSizeChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnTextureSizeChanged_II);
			return cb_onTextureSizeChanged_II;
		}

		/// <summary>
		/// Width and height arrive in Java's parameter order and are passed on in the same order.
		/// </summary>
		static void n_OnTextureSizeChanged_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnTextureSizeChanged (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='onTextureSizeChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onTextureSizeChanged", "(II)V", "GetOnTextureSizeChanged_IIHandler")]
		public virtual unsafe void OnTextureSizeChanged (int width, int height)
		{
			// Descriptor (II)V takes width in slot 0 and height in slot 1; swapping them would
			// send the dimensions transposed. Values are not validated here.
			const string __id = "onTextureSizeChanged.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onTouchEvent; the cast type expresses one object reference in and a boolean
		/// out.
		/// </summary>
		static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the MotionEvent without taking ownership and returns the virtual method's boolean
		/// straight back to Java.
		/// </summary>
		static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnTouchEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='onTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouchEvent (global::Android.Views.MotionEvent? e)
		{
			// Returns Java's boolean result unchanged. A null event is sent as Java null.
			const string __id = "onTouchEvent.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The event wrapper stays reachable until Java has finished reading it.
				GC.KeepAlive (e);
			}
		}

		static Delegate? cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for removeSizeChangedListener, mirroring the add handler.
		/// </summary>
		static Delegate GetRemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler ()
		{
			if (cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ == null)
				cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_);
			return cb_removeSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_;
		}

		static void n_RemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.ISizeChangedListener? listener = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ISizeChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSizeChangedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='removeSizeChangedListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.SizeChangedListener']]"
		[Register ("removeSizeChangedListener", "(Lcom/yandex/mapkit/map/SizeChangedListener;)V", "GetRemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler")]
		public virtual unsafe void RemoveSizeChangedListener (global::Com.Yandex.Mapkit.Map.ISizeChangedListener? listener)
		{
			// Sends the listener's handle to Java; the event's remove path reaches this method
			// through the __v lambda.
			const string __id = "removeSizeChangedListener.(Lcom/yandex/mapkit/map/SizeChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_removeTexture;
#pragma warning disable 0169
		/// <summary>
		/// Handler for removeTexture, cached in cb_removeTexture.
		/// </summary>
		static Delegate GetRemoveTextureHandler ()
		{
			if (cb_removeTexture == null)
				cb_removeTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveTexture);
			return cb_removeTexture;
		}

		static void n_RemoveTexture (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RemoveTexture ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='removeTexture' and count(parameter)=0]"
		[Register ("removeTexture", "()V", "GetRemoveTextureHandler")]
		public virtual unsafe void RemoveTexture ()
		{
			// No arguments and no result: the Java method is invoked directly through _members.
			const string __id = "removeTexture.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for screenToWorld; the cast type expresses one reference in and one reference
		/// out.
		/// </summary>
		static Delegate GetScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_Handler ()
		{
			if (cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_ == null)
				cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_);
			return cb_screenToWorld_Lcom_yandex_mapkit_ScreenPoint_;
		}

		/// <summary>
		/// Converts the Java argument, calls the virtual method, and returns a new local reference.
		/// A null result becomes a zero handle.
		/// </summary>
		static IntPtr n_ScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screenPoint)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.ScreenPoint? screenPoint = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (native_screenPoint, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScreenToWorld (screenPoint));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='screenToWorld' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ScreenPoint']]"
		[Register ("screenToWorld", "(Lcom/yandex/mapkit/ScreenPoint;)Lcom/yandex/mapkit/geometry/Point;", "GetScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point? ScreenToWorld (global::Com.Yandex.Mapkit.ScreenPoint? screenPoint)
		{
			// Unlike the property getters, the result is declared nullable. GetObject returns null
			// when Java hands back a zero handle.
			const string __id = "screenToWorld.(Lcom/yandex/mapkit/ScreenPoint;)Lcom/yandex/mapkit/geometry/Point;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (screenPoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) screenPoint).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the returned Point wrapper own Java's local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (screenPoint);
			}
		}

		static Delegate? cb_setMaxFps_F;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setMaxFps, cached after first use.
		/// </summary>
		static Delegate GetSetMaxFps_FHandler ()
		{
			if (cb_setMaxFps_F == null)
				cb_setMaxFps_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxFps_F);
			return cb_setMaxFps_F;
		}

		static void n_SetMaxFps_F (IntPtr jnienv, IntPtr native__this, float fps)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetMaxFps (fps);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setMaxFps' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxFps", "(F)V", "GetSetMaxFps_FHandler")]
		public virtual unsafe void SetMaxFps (float fps)
		{
			// (F)V forwards fps as a Java float without clamping; any limits are applied in Java.
			const string __id = "setMaxFps.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fps);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setNoninteractive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setNoninteractive.
		/// </summary>
		static Delegate GetSetNoninteractive_ZHandler ()
		{
			if (cb_setNoninteractive_Z == null)
				cb_setNoninteractive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNoninteractive_Z);
			return cb_setNoninteractive_Z;
		}

		static void n_SetNoninteractive_Z (IntPtr jnienv, IntPtr native__this, bool @is)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetNoninteractive (@is);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setNoninteractive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setNoninteractive", "(Z)V", "GetSetNoninteractive_ZHandler")]
		public virtual unsafe void SetNoninteractive (bool @is)
		{
			// @is escapes the C# keyword so the parameter keeps its Java name; it is sent as a
			// Java boolean.
			const string __id = "setNoninteractive.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@is);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setTexture_Landroid_graphics_SurfaceTexture_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setTexture; the cast type expresses a reference plus two ints in, nothing
		/// out.
		/// </summary>
		static Delegate GetSetTexture_Landroid_graphics_SurfaceTexture_IIHandler ()
		{
			if (cb_setTexture_Landroid_graphics_SurfaceTexture_II == null)
				cb_setTexture_Landroid_graphics_SurfaceTexture_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_SetTexture_Landroid_graphics_SurfaceTexture_II);
			return cb_setTexture_Landroid_graphics_SurfaceTexture_II;
		}

		/// <summary>
		/// The SurfaceTexture reference belongs to the Java caller and is wrapped without taking
		/// ownership; width and height are forwarded as they came.
		/// </summary>
		static void n_SetTexture_Landroid_graphics_SurfaceTexture_II (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture, int width, int height)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.SurfaceTexture? surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.SetTexture (surfaceTexture, width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='setTexture' and count(parameter)=3 and parameter[1][@type='android.graphics.SurfaceTexture'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setTexture", "(Landroid/graphics/SurfaceTexture;II)V", "GetSetTexture_Landroid_graphics_SurfaceTexture_IIHandler")]
		public virtual unsafe void SetTexture (global::Android.Graphics.SurfaceTexture? surfaceTexture, int width, int height)
		{
			// Descriptor (Landroid/graphics/SurfaceTexture;II)V puts the texture handle in slot 0,
			// width in slot 1 and height in slot 2. A null texture is sent as Java null.
			const string __id = "setTexture.(Landroid/graphics/SurfaceTexture;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (surfaceTexture == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the SurfaceTexture wrapper alive until Java returns, since only its handle
				// was passed.
				GC.KeepAlive (surfaceTexture);
			}
		}

		static Delegate? cb_startPerformanceMetricsCapture;
#pragma warning disable 0169
		/// <summary>
		/// Handler for startPerformanceMetricsCapture.
		/// </summary>
		static Delegate GetStartPerformanceMetricsCaptureHandler ()
		{
			if (cb_startPerformanceMetricsCapture == null)
				cb_startPerformanceMetricsCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPerformanceMetricsCapture);
			return cb_startPerformanceMetricsCapture;
		}

		static void n_StartPerformanceMetricsCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartPerformanceMetricsCapture ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='startPerformanceMetricsCapture' and count(parameter)=0]"
		[Register ("startPerformanceMetricsCapture", "()V", "GetStartPerformanceMetricsCaptureHandler")]
		public virtual unsafe void StartPerformanceMetricsCapture ()
		{
			// Starts capture on the Java side; the result comes back later through
			// StopPerformanceMetricsCapture.
			const string __id = "startPerformanceMetricsCapture.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_stopPerformanceMetricsCapture;
#pragma warning disable 0169
		/// <summary>
		/// Handler for stopPerformanceMetricsCapture; the cast type expresses a reference result,
		/// the string.
		/// </summary>
		static Delegate GetStopPerformanceMetricsCaptureHandler ()
		{
			if (cb_stopPerformanceMetricsCapture == null)
				cb_stopPerformanceMetricsCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopPerformanceMetricsCapture);
			return cb_stopPerformanceMetricsCapture;
		}

		/// <summary>
		/// JNIEnv.NewString turns the managed string into a new Java string reference for the
		/// caller.
		/// </summary>
		static IntPtr n_StopPerformanceMetricsCapture (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopPerformanceMetricsCapture ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='stopPerformanceMetricsCapture' and count(parameter)=0]"
		[Register ("stopPerformanceMetricsCapture", "()Ljava/lang/String;", "GetStopPerformanceMetricsCaptureHandler")]
		public virtual unsafe string? StopPerformanceMetricsCapture ()
		{
			// ()Ljava/lang/String; returns a Java string. GetString copies it into a .NET string
			// and, with TransferLocalRef, releases the local reference; a Java null yields null.
			const string __id = "stopPerformanceMetricsCapture.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_width;
#pragma warning disable 0169
		/// <summary>
		/// Handler for width(), the counterpart of GetHeightHandler.
		/// </summary>
		static Delegate GetWidthHandler ()
		{
			if (cb_width == null)
				cb_width = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Width);
			return cb_width;
		}

		static int n_Width (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Width ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='width' and count(parameter)=0]"
		[Register ("width", "()I", "GetWidthHandler")]
		public virtual unsafe int Width ()
		{
			// ()I: int result read from Java on each call.
			const string __id = "width.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for worldToScreen, the inverse direction of screenToWorld.
		/// </summary>
		static Delegate GetWorldToScreen_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WorldToScreen_Lcom_yandex_mapkit_geometry_Point_);
			return cb_worldToScreen_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Same flow as the screen-to-world callback: wrap without owning, call the virtual method,
		/// return a new local reference or zero.
		/// </summary>
		static IntPtr n_WorldToScreen_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_worldPoint)
		{
			global::Com.Yandex.Mapkit.Mapview.MapTexture __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Mapview.MapTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? worldPoint = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_worldPoint, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WorldToScreen (worldPoint));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.mapview']/class[@name='MapTexture']/method[@name='worldToScreen' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Point']]"
		[Register ("worldToScreen", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/ScreenPoint;", "GetWorldToScreen_Lcom_yandex_mapkit_geometry_Point_Handler")]
		public virtual unsafe global::Com.Yandex.Mapkit.ScreenPoint? WorldToScreen (global::Com.Yandex.Mapkit.Geometry.Point? worldPoint)
		{
			// Result is nullable: GetObject gives null when Java returns a zero handle.
			const string __id = "worldToScreen.(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/ScreenPoint;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (worldPoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) worldPoint).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ScreenPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (worldPoint);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. It builds the Java-visible listener object, constructed
		/// with this MapTexture, whose Handler event receives the size-change calls.
		/// </summary>
		private Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor __CreateISizeChangedListenerImplementor ()
		{
			return new Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor (this);
		}

		/// <summary>
		/// Weak, so this field alone does not keep the shared listener alive. Both event accessors
		/// look up the current implementor through it, and EventHelper replaces it when the target
		/// is gone.
		/// </summary>
		private global::System.WeakReference? weak_implementor_AddSizeChangedListener;
		public event EventHandler<global::Com.Yandex.Mapkit.Map.SizeChangedEventArgs?> SizeChanged {
			add {
				// When there is no live implementor, EventHelper creates one with the factory,
				// stores it in the weak field and registers it once through
				// AddSizeChangedListener. In every case it then appends value to the implementor's
				// Handler, so many .NET subscribers share one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.ISizeChangedListener, global::Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor> (
						ref weak_implementor_AddSizeChangedListener,
						__CreateISizeChangedListenerImplementor,
						AddSizeChangedListener,
						__h => __h.Handler += value);
			}
			remove {
				// When no implementor is live, this does nothing. Otherwise it removes value from
				// Handler, and if __IsEmpty then reports no handlers left, it unregisters the
				// implementor through RemoveSizeChangedListener and clears the weak field, so the
				// next subscriber triggers a fresh registration.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.ISizeChangedListener, global::Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor> (
						ref weak_implementor_AddSizeChangedListener,
						global::Com.Yandex.Mapkit.Map.ISizeChangedListenerImplementor.__IsEmpty,
						__v => RemoveSizeChangedListener (__v),
						__h => __h.Handler -= value);
			}
		}
	}
}
