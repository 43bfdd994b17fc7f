/*
 * Wraps a Java object that implements com.yandex.mapkit.map.PlacemarkMapObject so managed code can
 * drive it through JNI. The same class also provides static entry points through which Java can
 * call into a managed implementation of that interface. Outbound calls work the same way for each
 * property accessor or method: it looks up a Java method ID against the instance's own class on
 * first use, caches it in an instance field, packs its arguments into a stack-allocated JValue
 * array and invokes the method on Handle. Inbound, each Get...Handler builds and caches a static
 * delegate over an n_ method, which turns raw JNI handles back into managed objects and forwards
 * to the managed member. The constructor must run Validate and capture a global class reference
 * before any member call, and Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PlacemarkMapObject']"
	[Register ("com/yandex/mapkit/map/PlacemarkMapObject", DoNotGenerateAcw=true)]
	internal class IPlacemarkMapObjectInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject {
		/// <summary>
		/// Resolves a raw JNI handle to the managed IPlacemarkMapObject for it. The transfer
		/// argument says whether the returned wrapper takes over the handle's reference or leaves
		/// it with the caller. The new modifier hides the inherited static GetObject, so lookups
		/// made through this type come back typed to the interface rather than to Java.Lang.Object.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (handle, transfer);
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface
		/// class. Every GetMethodID call in this class looks up against it, so each method resolves
		/// to the implementation the object really has. It is set once in the constructor and
		/// zeroed in Dispose, and every member call has to happen between those two points.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class reference, taken from the static _members table. Validate uses
		/// it for the instance-of check. It differs from class_ref, which holds the concrete class
		/// of one object; this one is the same for every instance.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance reports the one static _members table, so all wrappers of this interface
		/// share a single peer-member description.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base class the per-instance concrete class reference held in class_ref, rather
		/// than the shared interface class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is this invoker type as passed to
		/// the XAPeerMembers constructor at the end of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so the check happens before
		/// Java.Lang.Object takes the handle. If the Java object is not an instance of
		/// PlacemarkMapObject, the constructor never completes. The thrown InvalidCastException
		/// names the object's actual Java class alongside the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.PlacemarkMapObject"));
			// Returning the unchanged handle lets the call sit directly in base(...), so the check
			// costs no extra field and the base class receives exactly what the caller passed.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference first and then lets the base class dispose the peer
		/// itself. The zero check makes a repeated Dispose skip the delete, and zeroing afterwards
		/// ensures the same global reference is never deleted twice. Method IDs already cached in
		/// the id_ fields are left as they are.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by the time this body executes, so Handle is known to implement
		/// the interface. The body only has to capture the concrete class used for later method
		/// lookups.
		/// </summary>
		public IPlacemarkMapObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame. It is promoted to a global reference so it outlives this call. The local one
			// is then deleted at once to free its slot in the JNI local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that lets Java read Direction from a managed
		/// implementation. It is shared by all instances and stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_getDirection;
#pragma warning disable 0169
		/// <summary>
		/// The Get...Handler methods and the n_ methods they wrap are not referenced inside this
		/// class. The null check builds the delegate on the first request and returns the cached
		/// one after that, so repeated requests yield the same delegate object.
		/// </summary>
		static Delegate GetGetDirectionHandler ()
		{
			// The delegate type name spells the native shape. In _JniMarshal_PP_F the two P's are
			// pointers for the JNI environment and this, and the F after the underscore is a float
			// return. _JniMarshal_PPF_V below adds one float argument and returns void.
			if (cb_getDirection == null)
				cb_getDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDirection);
			return cb_getDirection;
		}

		/// <summary>
		/// Java calls this with the raw environment and this handles. DoNotTransfer leaves the
		/// reference owned by the Java caller, so the wrapper must not delete it. The
		/// null-forgiving operator assumes a managed object always exists for native__this.
		/// </summary>
		static float n_GetDirection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Direction;
		}
#pragma warning restore 0169

		static Delegate? cb_setDirection_F;
#pragma warning disable 0169
		static Delegate GetSetDirection_FHandler ()
		{
			if (cb_setDirection_F == null)
				cb_setDirection_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDirection_F);
			return cb_setDirection_F;
		}

		/// <summary>
		/// A float argument arrives as a plain value, so unlike the object-taking n_ methods
		/// nothing has to be wrapped before forwarding to the property setter.
		/// </summary>
		static void n_SetDirection_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Direction = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance rather than statically because each instance resolves
		/// them against its own class_ref. A value of zero means the ID has not been looked up yet.
		/// Getter and setter keep separate IDs because they are different Java methods.
		/// </summary>
		IntPtr id_getDirection;
		IntPtr id_setDirection_F;
		public unsafe float Direction {
			get {
				// The first read pays for GetMethodID with the name getDirection and the signature
				// ()F, meaning no arguments and a float result; later reads reuse the cached ID.
				if (id_getDirection == IntPtr.Zero)
					id_getDirection = JNIEnv.GetMethodID (class_ref, "getDirection", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getDirection);
			}
			set {
				if (id_setDirection_F == IntPtr.Zero)
					id_setDirection_F = JNIEnv.GetMethodID (class_ref, "setDirection", "(F)V");
				// One JValue is reserved per Java parameter, so (F)V gets exactly one slot. It
				// lives on the stack and needs no cleanup after the call; the slot count and order
				// must match the signature passed to GetMethodID.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDirection_F, __args);
			}
		}

		/// <summary>
		/// Delegate cache for reading Geometry from a managed implementation; the PP_L shape
		/// returns an object handle instead of a primitive.
		/// </summary>
		static Delegate? cb_getGeometry;
#pragma warning disable 0169
		static Delegate GetGetGeometryHandler ()
		{
			if (cb_getGeometry == null)
				cb_getGeometry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeometry);
			return cb_getGeometry;
		}

		/// <summary>
		/// Java receives a fresh local reference made by ToLocalJniHandle for the returned Point
		/// rather than the managed wrapper's own reference. The Java side then manages that local
		/// reference within its frame.
		/// </summary>
		static IntPtr n_GetGeometry (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Geometry);
		}
#pragma warning restore 0169

		static Delegate? cb_setGeometry_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetSetGeometry_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_setGeometry_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_setGeometry_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeometry_Lcom_yandex_mapkit_geometry_Point_);
			return cb_setGeometry_Lcom_yandex_mapkit_geometry_Point_;
		}

		static void n_SetGeometry_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Point handle is wrapped with DoNotTransfer, so the Java caller keeps
			// ownership. The managed setter receives a wrapper that does not delete the reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Geometry = p0;
		}
#pragma warning restore 0169

		IntPtr id_getGeometry;
		IntPtr id_setGeometry_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// Reading Geometry makes a JNI call and creates a new wrapper from the result each time.
		/// Callers that read it in a loop repeat the Java call on every pass.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Geometry.Point? Geometry {
			get {
				if (id_getGeometry == IntPtr.Zero)
					id_getGeometry = JNIEnv.GetMethodID (class_ref, "getGeometry", "()Lcom/yandex/mapkit/geometry/Point;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives ownership
				// of it to the new wrapper so it is not left behind in the current JNI frame. The
				// nullable return type allows for a null result from Java.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (JNIEnv.CallObjectMethod (Handle, id_getGeometry), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setGeometry_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
					id_setGeometry_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "setGeometry", "(Lcom/yandex/mapkit/geometry/Point;)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(value) carries the Point's existing JNI handle. No new local
				// reference is created here, so unlike SetText and SetScaleFunction there is
				// nothing to delete after the call.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setGeometry_Lcom_yandex_mapkit_geometry_Point_, __args);
			}
		}

		/// <summary>
		/// Delegate cache for reading Opacity from a managed implementation, built the same way as
		/// the Direction handler above.
		/// </summary>
		static Delegate? cb_getOpacity;
#pragma warning disable 0169
		static Delegate GetGetOpacityHandler ()
		{
			if (cb_getOpacity == null)
				cb_getOpacity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetOpacity);
			return cb_getOpacity;
		}

		static float n_GetOpacity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Opacity;
		}
#pragma warning restore 0169

		static Delegate? cb_setOpacity_F;
#pragma warning disable 0169
		static Delegate GetSetOpacity_FHandler ()
		{
			if (cb_setOpacity_F == null)
				cb_setOpacity_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetOpacity_F);
			return cb_setOpacity_F;
		}

		/// <summary>
		/// Forwards the float from Java directly to the managed Opacity setter; no clamping or
		/// checking happens on this path.
		/// </summary>
		static void n_SetOpacity_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Opacity = p0;
		}
#pragma warning restore 0169

		IntPtr id_getOpacity;
		IntPtr id_setOpacity_F;
		/// <summary>
		/// No range check happens on the managed side. Whatever float is assigned goes to
		/// setOpacity unchanged, and reads return whatever getOpacity reports.
		/// </summary>
		public unsafe float Opacity {
			get {
				if (id_getOpacity == IntPtr.Zero)
					id_getOpacity = JNIEnv.GetMethodID (class_ref, "getOpacity", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getOpacity);
			}
			set {
				if (id_setOpacity_F == IntPtr.Zero)
					id_setOpacity_F = JNIEnv.GetMethodID (class_ref, "setOpacity", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setOpacity_F, __args);
			}
		}

		/// <summary>
		/// Each of the four setIcon overloads has its own delegate cache. The field name spells the
		/// full JNI parameter list so the overloads cannot collide.
		/// </summary>
		static Delegate? cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Lcom_yandex_runtime_image_ImageProvider_Handler ()
		{
			if (cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_ == null)
				cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIcon_Lcom_yandex_runtime_image_ImageProvider_);
			return cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_;
		}

		/// <summary>
		/// Only the ImageProvider handle needs wrapping. DoNotTransfer keeps the reference with the
		/// Java caller, and the one-argument SetIcon overload is chosen by the argument count.
		/// </summary>
		static void n_SetIcon_Lcom_yandex_runtime_image_ImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIcon (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V describes two object-handle arguments after the environment and this
		/// pointers, with a void return. That matches the ImageProvider and Callback pair taken by
		/// the n_ method below.
		/// </summary>
		static Delegate GetSetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_);
			return cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_;
		}

		/// <summary>
		/// Each object argument is wrapped separately in signature order. p0 is the ImageProvider
		/// and p1 the ICallback, and both are handed to the two-argument SetIcon overload that
		/// takes a callback.
		/// </summary>
		static void n_SetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIcon (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Same two-handle shape as the callback overload above, but the second handle is wrapped
		/// as IconStyle. C# overload resolution then picks the IconStyle variant of SetIcon.
		/// </summary>
		static void n_SetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIcon (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_);
			return cb_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		}

		/// <summary>
		/// The three handles are wrapped in the order ImageProvider, IconStyle and ICallback. The
		/// delegate type _JniMarshal_PPLLL_V reflects three object arguments.
		/// </summary>
		static void n_SetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIcon (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// All overloads share the Java name setIcon, so each needs its own cached ID. GetMethodID
		/// tells them apart by signature, not by name, and reusing one ID for another overload
		/// would call the wrong Java method.
		/// </summary>
		IntPtr id_setIcon_Lcom_yandex_runtime_image_ImageProvider_;
		IntPtr id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_;
		IntPtr id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		IntPtr id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		/// <summary>
		/// Sends only the image provider. The other overloads add a completion callback, a style,
		/// or both, each through its own cached method ID.
		/// </summary>
		public unsafe void SetIcon (global::Com.Yandex.Runtime.Image.ImageProvider? p0)
		{
			if (id_setIcon_Lcom_yandex_runtime_image_ImageProvider_ == IntPtr.Zero)
				id_setIcon_Lcom_yandex_runtime_image_ImageProvider_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/yandex/runtime/image/ImageProvider;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setIcon_Lcom_yandex_runtime_image_ImageProvider_, __args);
		}

		public unsafe void SetIcon (global::Com.Yandex.Runtime.Image.ImageProvider? p0, global::Com.Yandex.Mapkit.Map.ICallback? p1)
		{
			if (id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/Callback;)V");
			// Two slots for two object parameters: slot 0 is the provider and slot 1 the callback,
			// in the order the signature lists them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		/// <summary>
		/// Same argument layout as the callback overload, but resolved against the signature that
		/// ends in IconStyle, so Java receives the style instead of a callback.
		/// </summary>
		public unsafe void SetIcon (global::Com.Yandex.Runtime.Image.ImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1)
		{
			if (id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args);
		}

		public unsafe void SetIcon (global::Com.Yandex.Runtime.Image.ImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
		{
			if (id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V");
			// Three slots for provider, style and callback. Reordering them would hand Java
			// objects of the wrong type for the declared signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_setIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		static Delegate? cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetIconStyle_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIconStyle_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_;
		}

		static void n_SetIconStyle_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIconStyle (p0);
		}
#pragma warning restore 0169

		IntPtr id_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Sends a style on its own. The icon already set on the Java object is not passed again
		/// from here.
		/// </summary>
		public unsafe void SetIconStyle (global::Com.Yandex.Mapkit.Map.IconStyle? p0)
		{
			if (id_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "setIconStyle", "(Lcom/yandex/mapkit/map/IconStyle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_, __args);
		}

		static Delegate? cb_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
#pragma warning disable 0169
		static Delegate GetSetModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler ()
		{
			if (cb_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ == null)
				cb_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_);
			return cb_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
		}

		/// <summary>
		/// The provider is wrapped as ModelProvider and the style as ModelStyle, then both are
		/// forwarded to the two-argument SetModel.
		/// </summary>
		static void n_SetModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.ModelProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetModel (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_);
			return cb_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_;
		}

		static void n_SetModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.ModelProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetModel (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
		IntPtr id_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_;
		/// <summary>
		/// Unlike most parameters in this class, the model provider is declared non-nullable, while
		/// the style may be null. Both travel as object references in signature order.
		/// </summary>
		public unsafe void SetModel (global::Com.Yandex.Runtime.Model.ModelProvider p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1)
		{
			if (id_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ == IntPtr.Zero)
				id_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNIEnv.GetMethodID (class_ref, "setModel", "(Lcom/yandex/runtime/model/ModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_, __args);
		}

		/// <summary>
		/// Adds a callback as the third slot. The signature string lists the parameters in the same
		/// order the JValue array fills them.
		/// </summary>
		public unsafe void SetModel (global::Com.Yandex.Runtime.Model.ModelProvider p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
		{
			if (id_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setModel", "(Lcom/yandex/runtime/model/ModelProvider;Lcom/yandex/mapkit/map/ModelStyle;Lcom/yandex/mapkit/map/Callback;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_setModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		static Delegate? cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_;
#pragma warning disable 0169
		static Delegate GetSetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_Handler ()
		{
			if (cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ == null)
				cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_);
			return cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_;
		}

		static void n_SetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetModelStyle (p0);
		}
#pragma warning restore 0169

		IntPtr id_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_;
		/// <summary>
		/// Sends a model style on its own, resolved once against the setModelStyle signature and
		/// cached like every other method ID.
		/// </summary>
		public unsafe void SetModelStyle (global::Com.Yandex.Mapkit.Map.ModelStyle? p0)
		{
			if (id_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ == IntPtr.Zero)
				id_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ = JNIEnv.GetMethodID (class_ref, "setModelStyle", "(Lcom/yandex/mapkit/map/ModelStyle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_, __args);
		}

		static Delegate? cb_setScaleFunction_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetScaleFunction_Ljava_util_List_Handler ()
		{
			if (cb_setScaleFunction_Ljava_util_List_ == null)
				cb_setScaleFunction_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScaleFunction_Ljava_util_List_);
			return cb_setScaleFunction_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming java.util.List is wrapped as a JavaList&lt;PointF&gt; with DoNotTransfer,
		/// so the Java caller keeps ownership of the list reference.
		/// </summary>
		static void n_SetScaleFunction_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetScaleFunction (p0);
		}
#pragma warning restore 0169

		IntPtr id_setScaleFunction_Ljava_util_List_;
		/// <summary>
		/// Converts the managed list into a java.util.List and takes a local reference to it. That
		/// reference is created here, so this method owns it and deletes it once setScaleFunction
		/// has returned. The JValue holds only the raw handle, so deleting the reference earlier
		/// would pass Java a dead handle.
		/// </summary>
		public unsafe void SetScaleFunction (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> p0)
		{
			if (id_setScaleFunction_Ljava_util_List_ == IntPtr.Zero)
				id_setScaleFunction_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setScaleFunction", "(Ljava/util/List;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setScaleFunction_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string's contents into a managed string. DoNotTransfer
		/// leaves the Java string reference with the caller.
		/// </summary>
		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetText (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_Handler ()
		{
			if (cb_setText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_ == null)
				cb_setText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_);
			return cb_setText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_;
		}

		/// <summary>
		/// The string argument is turned into a managed string, and the TextStyle handle is wrapped
		/// as an object. The two steps differ because Java strings map to System.String, not to a
		/// Java.Lang.Object wrapper.
		/// </summary>
		static void n_SetText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetText (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setText_Ljava_lang_String_;
		IntPtr id_setText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_;
		/// <summary>
		/// NewString creates a Java string and returns a local reference that this method owns.
		/// Because the JValue keeps only the raw handle, the reference is deleted after setText
		/// returns, not before.
		/// </summary>
		public unsafe void SetText (string? p0)
		{
			if (id_setText_Ljava_lang_String_ == IntPtr.Zero)
				id_setText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setText_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same string handling as the one-argument overload. The TextStyle goes in slot 1 as a
		/// plain object reference, and only the string reference created here is deleted
		/// afterwards.
		/// </summary>
		public unsafe void SetText (string? p0, global::Com.Yandex.Mapkit.Map.TextStyle? p1)
		{
			if (id_setText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_ == IntPtr.Zero)
				id_setText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;Lcom/yandex/mapkit/map/TextStyle;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setTextStyle_Lcom_yandex_mapkit_map_TextStyle_;
#pragma warning disable 0169
		static Delegate GetSetTextStyle_Lcom_yandex_mapkit_map_TextStyle_Handler ()
		{
			if (cb_setTextStyle_Lcom_yandex_mapkit_map_TextStyle_ == null)
				cb_setTextStyle_Lcom_yandex_mapkit_map_TextStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextStyle_Lcom_yandex_mapkit_map_TextStyle_);
			return cb_setTextStyle_Lcom_yandex_mapkit_map_TextStyle_;
		}

		static void n_SetTextStyle_Lcom_yandex_mapkit_map_TextStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTextStyle (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTextStyle_Lcom_yandex_mapkit_map_TextStyle_;
		/// <summary>
		/// Sends a text style alone. No string is created, so no local reference needs deleting.
		/// </summary>
		public unsafe void SetTextStyle (global::Com.Yandex.Mapkit.Map.TextStyle? p0)
		{
			if (id_setTextStyle_Lcom_yandex_mapkit_map_TextStyle_ == IntPtr.Zero)
				id_setTextStyle_Lcom_yandex_mapkit_map_TextStyle_ = JNIEnv.GetMethodID (class_ref, "setTextStyle", "(Lcom/yandex/mapkit/map/TextStyle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setTextStyle_Lcom_yandex_mapkit_map_TextStyle_, __args);
		}

		static Delegate? cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_;
#pragma warning disable 0169
		static Delegate GetSetView_Lcom_yandex_runtime_ui_view_ViewProvider_Handler ()
		{
			if (cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_ == null)
				cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetView_Lcom_yandex_runtime_ui_view_ViewProvider_);
			return cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_;
		}

		/// <summary>
		/// Wraps the ViewProvider handle with DoNotTransfer and forwards it to the one-argument
		/// SetView.
		/// </summary>
		static void n_SetView_Lcom_yandex_runtime_ui_view_ViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Ui_view.ViewProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetView (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_);
			return cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_;
		}

		static void n_SetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Ui_view.ViewProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetView (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Second handle is wrapped as IconStyle, which selects the style overload of SetView
		/// rather than the callback one.
		/// </summary>
		static void n_SetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Ui_view.ViewProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetView (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_);
			return cb_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		}

		static void n_SetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Ui_view.ViewProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetView (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Four overloads share the Java name setView, mirroring the setIcon group above. Each is
		/// cached separately by its signature, whose first parameter is a ViewProvider instead of
		/// an ImageProvider.
		/// </summary>
		IntPtr id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_;
		IntPtr id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_;
		IntPtr id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
		IntPtr id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		/// <summary>
		/// Sends only the view provider, with a one-slot argument array.
		/// </summary>
		public unsafe void SetView (global::Com.Yandex.Runtime.Ui_view.ViewProvider? p0)
		{
			if (id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_ == IntPtr.Zero)
				id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_ = JNIEnv.GetMethodID (class_ref, "setView", "(Lcom/yandex/runtime/ui_view/ViewProvider;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_, __args);
		}

		/// <summary>
		/// Two slots, provider then callback, matching the signature that ends in Callback.
		/// </summary>
		public unsafe void SetView (global::Com.Yandex.Runtime.Ui_view.ViewProvider? p0, global::Com.Yandex.Mapkit.Map.ICallback? p1)
		{
			if (id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setView", "(Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/Callback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		/// <summary>
		/// Two slots, provider then style, resolved against the signature that ends in IconStyle.
		/// </summary>
		public unsafe void SetView (global::Com.Yandex.Runtime.Ui_view.ViewProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1)
		{
			if (id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "setView", "(Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/IconStyle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_, __args);
		}

		/// <summary>
		/// Three slots for provider, style and callback, matching the three-parameter setView
		/// signature.
		/// </summary>
		public unsafe void SetView (global::Com.Yandex.Runtime.Ui_view.ViewProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
		{
			if (id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setView", "(Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_setView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		static Delegate? cb_useAnimation;
#pragma warning disable 0169
		static Delegate GetUseAnimationHandler ()
		{
			if (cb_useAnimation == null)
				cb_useAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UseAnimation);
			return cb_useAnimation;
		}

		/// <summary>
		/// Calls the managed UseAnimation and hands Java a new local reference to the returned
		/// IPlacemarkAnimation.
		/// </summary>
		static IntPtr n_UseAnimation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UseAnimation ());
		}
#pragma warning restore 0169

		IntPtr id_useAnimation;
		/// <summary>
		/// Every call goes to Java and wraps the returned reference anew. TransferLocalRef makes
		/// the wrapper own the local reference, and the nullable return allows a null result.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation? UseAnimation ()
		{
			if (id_useAnimation == IntPtr.Zero)
				id_useAnimation = JNIEnv.GetMethodID (class_ref, "useAnimation", "()Lcom/yandex/mapkit/map/PlacemarkAnimation;");
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (JNIEnv.CallObjectMethod (Handle, id_useAnimation), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_useCompositeIcon;
#pragma warning disable 0169
		static Delegate GetUseCompositeIconHandler ()
		{
			if (cb_useCompositeIcon == null)
				cb_useCompositeIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UseCompositeIcon);
			return cb_useCompositeIcon;
		}

		static IntPtr n_UseCompositeIcon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UseCompositeIcon ());
		}
#pragma warning restore 0169

		IntPtr id_useCompositeIcon;
		/// <summary>
		/// Same pattern as UseAnimation, but the result is wrapped as ICompositeIcon and resolved
		/// against the useCompositeIcon signature.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.ICompositeIcon? UseCompositeIcon ()
		{
			if (id_useCompositeIcon == IntPtr.Zero)
				id_useCompositeIcon = JNIEnv.GetMethodID (class_ref, "useCompositeIcon", "()Lcom/yandex/mapkit/map/CompositeIcon;");
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICompositeIcon> (JNIEnv.CallObjectMethod (Handle, id_useCompositeIcon), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_isDraggable;
#pragma warning disable 0169
		static Delegate GetIsDraggableHandler ()
		{
			if (cb_isDraggable == null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDraggable);
			return cb_isDraggable;
		}

		/// <summary>
		/// Returns a managed bool to Java through the PP_Z shape, where Z is the JNI code for
		/// boolean.
		/// </summary>
		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Draggable;
		}
#pragma warning restore 0169

		static Delegate? cb_setDraggable_Z;
#pragma warning disable 0169
		static Delegate GetSetDraggable_ZHandler ()
		{
			if (cb_setDraggable_Z == null)
				cb_setDraggable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDraggable_Z);
			return cb_setDraggable_Z;
		}

		/// <summary>
		/// The Z suffix marks the JNI boolean parameter. The value arrives as a plain bool and is
		/// assigned directly to Draggable.
		/// </summary>
		static void n_SetDraggable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Draggable = p0;
		}
#pragma warning restore 0169

		IntPtr id_isDraggable;
		IntPtr id_setDraggable_Z;
		/// <summary>
		/// The Java getter is named isDraggable, not getDraggable, so the two halves of this
		/// property resolve different method names. Their signatures are ()Z and (Z)V.
		/// </summary>
		public unsafe bool Draggable {
			get {
				if (id_isDraggable == IntPtr.Zero)
					id_isDraggable = JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDraggable);
			}
			set {
				if (id_setDraggable_Z == IntPtr.Zero)
					id_setDraggable_Z = JNIEnv.GetMethodID (class_ref, "setDraggable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDraggable_Z, __args);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		/// <summary>
		/// Read-only: there is only a getter ID and no setter, so validity can be queried from
		/// managed code but never assigned.
		/// </summary>
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate? cb_getParent;
#pragma warning disable 0169
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParent);
			return cb_getParent;
		}

		/// <summary>
		/// Passes the managed Parent collection back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Parent);
		}
#pragma warning restore 0169

		IntPtr id_getParent;
		/// <summary>
		/// Declared non-nullable, and the null-forgiving operator asserts that Java always returns
		/// a collection. The local reference from CallObjectMethod is owned by the new wrapper.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection Parent {
			get {
				if (id_getParent == IntPtr.Zero)
					id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Lcom/yandex/mapkit/map/BaseMapObjectCollection;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection> (JNIEnv.CallObjectMethod (Handle, id_getParent), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getUserData;
#pragma warning disable 0169
		static Delegate GetGetUserDataHandler ()
		{
			if (cb_getUserData == null)
				cb_getUserData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserData);
			return cb_getUserData;
		}

		static IntPtr n_GetUserData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UserData);
		}
#pragma warning restore 0169

		static Delegate? cb_setUserData_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetUserData_Ljava_lang_Object_Handler ()
		{
			if (cb_setUserData_Ljava_lang_Object_ == null)
				cb_setUserData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserData_Ljava_lang_Object_);
			return cb_setUserData_Ljava_lang_Object_;
		}

		static void n_SetUserData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other n_ methods, there is no null-forgiving operator here. A null handle
			// from Java is expected and passes through to UserData as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserData = p0;
		}
#pragma warning restore 0169

		IntPtr id_getUserData;
		IntPtr id_setUserData_Ljava_lang_Object_;
		/// <summary>
		/// Accepts any Java.Lang.Object, matching the java.lang.Object signature on both getter and
		/// setter. What Java stores there is not interpreted in this class.
		/// </summary>
		public unsafe global::Java.Lang.Object? UserData {
			get {
				if (id_getUserData == IntPtr.Zero)
					id_getUserData = JNIEnv.GetMethodID (class_ref, "getUserData", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getUserData), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setUserData_Ljava_lang_Object_ == IntPtr.Zero)
					id_setUserData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setUserData", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setUserData_Ljava_lang_Object_, __args);
			}
		}

		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = p0;
		}
#pragma warning restore 0169

		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		/// <summary>
		/// Plain visibility switch. The three-argument SetVisible further down adds an animation
		/// and a completion callback through a different Java overload.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setVisible_Z, __args);
			}
		}

		static Delegate? cb_getZIndex;
#pragma warning disable 0169
		static Delegate GetGetZIndexHandler ()
		{
			if (cb_getZIndex == null)
				cb_getZIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetZIndex);
			return cb_getZIndex;
		}

		static float n_GetZIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ZIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_setZIndex_F;
#pragma warning disable 0169
		static Delegate GetSetZIndex_FHandler ()
		{
			if (cb_setZIndex_F == null)
				cb_setZIndex_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetZIndex_F);
			return cb_setZIndex_F;
		}

		static void n_SetZIndex_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZIndex = p0;
		}
#pragma warning restore 0169

		IntPtr id_getZIndex;
		IntPtr id_setZIndex_F;
		/// <summary>
		/// Float drawing-order value passed through unchanged in both directions, with ()F and (F)V
		/// signatures as for Direction and Opacity.
		/// </summary>
		public unsafe float ZIndex {
			get {
				if (id_getZIndex == IntPtr.Zero)
					id_getZIndex = JNIEnv.GetMethodID (class_ref, "getZIndex", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getZIndex);
			}
			set {
				if (id_setZIndex_F == IntPtr.Zero)
					id_setZIndex_F = JNIEnv.GetMethodID (class_ref, "setZIndex", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setZIndex_F, __args);
			}
		}

		static Delegate? cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetAddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler ()
		{
			if (cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == null)
				cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_);
			return cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		}

		/// <summary>
		/// Wraps the listener handle as an IMapObjectTapListener and forwards it to AddTapListener.
		/// </summary>
		static void n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddTapListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		/// <summary>
		/// This class keeps no managed list of listeners. It forwards the listener's handle to
		/// addTapListener, and any registration state lives on the Java object.
		/// </summary>
		public unsafe void AddTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener? p0)
		{
			if (id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
				id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "addTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
		}

		static Delegate? cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetRemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler ()
		{
			if (cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == null)
				cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_);
			return cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		}

		static void n_RemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveTapListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		/// <summary>
		/// Forwards the handle to removeTapListener. Because nothing is tracked here, removing a
		/// listener depends on what the Java object does with that reference.
		/// </summary>
		public unsafe void RemoveTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener? p0)
		{
			if (id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
				id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "removeTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
		}

		static Delegate? cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
#pragma warning disable 0169
		static Delegate GetSetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_Handler ()
		{
			if (cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ == null)
				cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_);
			return cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
		}

		static void n_SetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectDragListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDragListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
		/// <summary>
		/// Unlike tap listeners, which are added and removed, the drag listener is set through a
		/// single method taking one listener.
		/// </summary>
		public unsafe void SetDragListener (global::Com.Yandex.Mapkit.Map.IMapObjectDragListener? p0)
		{
			if (id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ == IntPtr.Zero)
				id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ = JNIEnv.GetMethodID (class_ref, "setDragListener", "(Lcom/yandex/mapkit/map/MapObjectDragListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_, __args);
		}

		static Delegate? cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_);
			return cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
		}

		/// <summary>
		/// The bool arrives as a plain value in the first argument position, and only the two
		/// object handles need wrapping. The delegate type _JniMarshal_PPZLL_V mirrors this: a
		/// boolean, two objects and a void return.
		/// </summary>
		static void n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisible (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
		/// <summary>
		/// Slot 0 holds the bool and slots 1 and 2 hold the animation and callback, matching
		/// (ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V. Swapping the slots
		/// would hand Java a boolean where the signature expects an object.
		/// </summary>
		public unsafe void SetVisible (bool p0, global::Com.Yandex.Mapkit.Animation? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
		{
			if (id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setVisible", "(ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		/// <summary>
		/// Peer-member table for the Java type, shared by all instances. It supplies the interface
		/// class reference read by java_class_ref and the managed type reported by ThresholdType.
		/// As a static readonly field, it is initialized before it is first read, and Validate
		/// depends on that during construction.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/PlacemarkMapObject", typeof (IPlacemarkMapObjectInvoker));
	}
}
