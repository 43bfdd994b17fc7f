/*
 * Wraps a Java object that implements PolygonMapObject so managed code can use it as an
 * IPolygonMapObject. The constructor checks the handle's type and keeps a global reference to the
 * object's runtime class. Each property and method looks up its Java method ID on that class on
 * first use, caches it per instance, and calls it through JNIEnv with arguments in a
 * stack-allocated JValue array. The static n_ methods handle the opposite direction: Java calls
 * them through delegates that the Get…Handler methods build once, and they forward to the managed
 * object's members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolygonMapObject']"
	[Register ("com/yandex/mapkit/map/PolygonMapObject", DoNotGenerateAcw=true)]
	internal class IPolygonMapObjectInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IPolygonMapObject {
		/// <summary>
		/// Hands the handle to Java.Lang.Object.GetObject, which returns the managed peer for it
		/// typed as IPolygonMapObject. transfer says whether the caller's JNI reference is taken
		/// over. The new modifier hides the inherited GetObject.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Map.IPolygonMapObject? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (handle, transfer);
		}

		/// <summary>
		/// Global reference to the Java class of this particular instance. It is set in the
		/// constructor, released in Dispose, and is IntPtr.Zero afterwards. Every id_ method ID
		/// below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java type com/yandex/mapkit/map/PolygonMapObject as resolved by _members.
		/// Validate checks incoming handles against it, whereas class_ref holds each instance's own
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static _members, so all instances share one peer-member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the instance's concrete class, not the interface class held in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is the typeof(IPolygonMapObjectInvoker)
		/// passed to XAPeerMembers at the end of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs inside the base-constructor call, before the base class receives the handle. A Java
		/// object that is not a PolygonMapObject therefore raises InvalidCastException and no
		/// wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any Java class that implements PolygonMapObject. The error
			// message names the actual class read from the handle next to the expected Java type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.PolygonMapObject"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference, then zeroes it. A second Dispose therefore skips the
		/// delete instead of releasing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after class_ref has been released, with the disposing flag
			// passed on unchanged.
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, the base constructor has stored the validated handle, so
		/// Handle can be used to ask for the object's class.
		/// </summary>
		public IPolygonMapObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// GetObjectClass returns a local reference, which is only valid during the current
			// native call. Promoting it to a global reference lets class_ref be reused in every
			// later call.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Freeing the local reference at once keeps the JNI local reference table from growing
			// with each wrapper created.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate that Java uses to reach n_GetFillColor. It is null until the handler getter
		/// first runs, then reused.
		/// </summary>
		static Delegate? cb_getFillColor;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the connector string GetGetFillColorHandler in IPolygonMapObject's
		/// Register attribute. The cast type _JniMarshal_PP_I matches n_GetFillColor: two pointers
		/// (JNI environment and this) and an int result.
		/// </summary>
		static Delegate GetGetFillColorHandler ()
		{
			// The delegate is built with JNINativeWrapper.CreateDelegate on the first call only;
			// later calls return the cached one.
			if (cb_getFillColor == null)
				cb_getFillColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFillColor);
			return cb_getFillColor;
		}

		/// <summary>
		/// Entered from Java. It finds the managed object for native__this without taking over
		/// Java's reference (DoNotTransfer), then returns that object's FillColor.
		/// </summary>
		static int n_GetFillColor (IntPtr jnienv, IntPtr native__this)
		{
			// The ! marks the lookup result as non-null for the compiler; it performs no check at
			// run time.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FillColor;
		}
#pragma warning restore 0169

		static Delegate? cb_setFillColor_I;
#pragma warning disable 0169
		static Delegate GetSetFillColor_IHandler ()
		{
			if (cb_setFillColor_I == null)
				cb_setFillColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFillColor_I);
			return cb_setFillColor_I;
		}

		/// <summary>
		/// Setter path from Java. The int in p0 is assigned to FillColor on the managed object. The
		/// handler's _JniMarshal_PPI_V reads as two pointers plus an int, returning void.
		/// </summary>
		static void n_SetFillColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FillColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getFillColor and setFillColor. Each is zero until first use, then
		/// resolved on class_ref once per wrapper instance and reused.
		/// </summary>
		IntPtr id_getFillColor;
		IntPtr id_setFillColor_I;
		/// <summary>
		/// Example: setting FillColor first resolves setFillColor with signature (I)V if
		/// id_setFillColor_I is still zero. It then wraps value in one JValue and makes a void call
		/// on Handle.
		/// </summary>
		public unsafe int FillColor {
			get {
				if (id_getFillColor == IntPtr.Zero)
					id_getFillColor = JNIEnv.GetMethodID (class_ref, "getFillColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFillColor);
			}
			set {
				if (id_setFillColor_I == IntPtr.Zero)
					id_setFillColor_I = JNIEnv.GetMethodID (class_ref, "setFillColor", "(I)V");
				// One slot is enough because (I)V declares exactly one int parameter. stackalloc
				// places the array on the stack, which is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setFillColor_I, __args);
			}
		}

		static Delegate? cb_getStrokeColor;
#pragma warning disable 0169
		static Delegate GetGetStrokeColorHandler ()
		{
			if (cb_getStrokeColor == null)
				cb_getStrokeColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStrokeColor);
			return cb_getStrokeColor;
		}

		static int n_GetStrokeColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StrokeColor;
		}
#pragma warning restore 0169

		static Delegate? cb_setStrokeColor_I;
#pragma warning disable 0169
		static Delegate GetSetStrokeColor_IHandler ()
		{
			if (cb_setStrokeColor_I == null)
				cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStrokeColor_I);
			return cb_setStrokeColor_I;
		}

		static void n_SetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StrokeColor = p0;
		}
#pragma warning restore 0169

		IntPtr id_getStrokeColor;
		IntPtr id_setStrokeColor_I;
		/// <summary>
		/// Separate id_ fields keep the stroke-colour IDs apart from the fill-colour ones, so each
		/// property resolves only its own methods.
		/// </summary>
		public unsafe int StrokeColor {
			get {
				if (id_getStrokeColor == IntPtr.Zero)
					id_getStrokeColor = JNIEnv.GetMethodID (class_ref, "getStrokeColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStrokeColor);
			}
			set {
				if (id_setStrokeColor_I == IntPtr.Zero)
					id_setStrokeColor_I = JNIEnv.GetMethodID (class_ref, "setStrokeColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setStrokeColor_I, __args);
			}
		}

		/// <summary>
		/// StrokeWidth is a float, so the delegate types become _JniMarshal_PP_F and
		/// _JniMarshal_PPF_V. The getter uses CallFloatMethod rather than CallIntMethod.
		/// </summary>
		static Delegate? cb_getStrokeWidth;
#pragma warning disable 0169
		static Delegate GetGetStrokeWidthHandler ()
		{
			if (cb_getStrokeWidth == null)
				cb_getStrokeWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetStrokeWidth);
			return cb_getStrokeWidth;
		}

		static float n_GetStrokeWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StrokeWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_setStrokeWidth_F;
#pragma warning disable 0169
		static Delegate GetSetStrokeWidth_FHandler ()
		{
			if (cb_setStrokeWidth_F == null)
				cb_setStrokeWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStrokeWidth_F);
			return cb_setStrokeWidth_F;
		}

		static void n_SetStrokeWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StrokeWidth = p0;
		}
#pragma warning restore 0169

		IntPtr id_getStrokeWidth;
		IntPtr id_setStrokeWidth_F;
		public unsafe float StrokeWidth {
			get {
				if (id_getStrokeWidth == IntPtr.Zero)
					id_getStrokeWidth = JNIEnv.GetMethodID (class_ref, "getStrokeWidth", "()F");
				// The Call…Method variant has to match the return letter in the signature, here F
				// from ()F.
				return JNIEnv.CallFloatMethod (Handle, id_getStrokeWidth);
			}
			set {
				if (id_setStrokeWidth_F == IntPtr.Zero)
					id_setStrokeWidth_F = JNIEnv.GetMethodID (class_ref, "setStrokeWidth", "(F)V");
				// The float is wrapped in a JValue exactly like the int setters, matching the
				// single F parameter of (F)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setStrokeWidth_F, __args);
			}
		}

		/// <summary>
		/// None of the members from here on are declared in IPolygonMapObject. The n_ methods still
		/// reach them through that interface, so they come from its base IMapObject. Draggable uses
		/// the boolean pair isDraggable ()Z and setDraggable (Z)V.
		/// </summary>
		static Delegate? cb_isDraggable;
#pragma warning disable 0169
		static Delegate GetIsDraggableHandler ()
		{
			if (cb_isDraggable == null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDraggable);
			return cb_isDraggable;
		}

		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		static void n_SetDraggable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Draggable = p0;
		}
#pragma warning restore 0169

		IntPtr id_isDraggable;
		IntPtr id_setDraggable_Z;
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

		/// <summary>
		/// IsValid has only a getter, so there is no setter delegate, setter handler or setter
		/// method ID for it.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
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
		/// Java expects an object handle as the return value. ToLocalJniHandle converts the managed
		/// Parent into a JNI local reference for that purpose.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Parent);
		}
#pragma warning restore 0169

		IntPtr id_getParent;
		public unsafe global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection Parent {
			get {
				if (id_getParent == IntPtr.Zero)
					id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Lcom/yandex/mapkit/map/BaseMapObjectCollection;");
				// CallObjectMethod returns a local reference, and TransferLocalRef lets GetObject
				// take it over. The ! and the non-nullable property type treat the parent as
				// always present.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the listener parameters further down, p0 has no ! here. This matches the
			// nullable UserData property, so whatever GetObject yields, including null, is
			// assigned.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserData = p0;
		}
#pragma warning restore 0169

		IntPtr id_getUserData;
		IntPtr id_setUserData_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object? UserData {
			get {
				if (id_getUserData == IntPtr.Zero)
					id_getUserData = JNIEnv.GetMethodID (class_ref, "getUserData", "()Ljava/lang/Object;");
				// The result stays nullable, unlike Parent, so a missing user object comes back as
				// null rather than being asserted away.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getUserData), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setUserData_Ljava_lang_Object_ == IntPtr.Zero)
					id_setUserData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setUserData", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(value) passes the Java object as the single argument of setUserData
				// (Ljava/lang/Object;)V.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setUserData_Ljava_lang_Object_, __args);
			}
		}

		/// <summary>
		/// Visible wraps isVisible ()Z and setVisible (Z)V. The three-argument SetVisible near the
		/// end is a separate Java overload that shares the name.
		/// </summary>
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = p0;
		}
#pragma warning restore 0169

		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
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

		/// <summary>
		/// ZIndex is a float on both sides, using getZIndex ()F and setZIndex (F)V with the same
		/// float delegate types as StrokeWidth.
		/// </summary>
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZIndex = p0;
		}
#pragma warning restore 0169

		IntPtr id_getZIndex;
		IntPtr id_setZIndex_F;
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

		/// <summary>
		/// Tap listeners are added and removed one at a time through addTapListener and
		/// removeTapListener. Each call takes a single MapObjectTapListener.
		/// </summary>
		static Delegate? cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetAddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler ()
		{
			if (cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == null)
				cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_);
			return cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		}

		static void n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle from Java is turned into a managed IMapObjectTapListener without
			// taking over Java's reference, then passed on.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddTapListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		/// <summary>
		/// The add and remove calls cache their method IDs in separate fields because they are
		/// different Java methods, even though both have the signature shape (L…;)V.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveTapListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		/// <summary>
		/// Mirrors AddTapListener, but calls removeTapListener on the Java object with the
		/// listener's handle as the one argument.
		/// </summary>
		public unsafe void RemoveTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener? p0)
		{
			if (id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
				id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "removeTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
		}

		/// <summary>
		/// The drag listener is set rather than added: setDragListener takes one
		/// MapObjectDragListener, unlike the add/remove pair used for taps.
		/// </summary>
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectDragListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDragListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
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
		/// <summary>
		/// The cast type _JniMarshal_PPZLL_V matches the n_ method below: environment and this
		/// pointers, a bool, two object handles, and no return value.
		/// </summary>
		static Delegate GetSetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_);
			return cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
		}

		/// <summary>
		/// Converts the Animation and Callback handles into managed objects without taking over
		/// Java's references, then forwards all three arguments to SetVisible on the managed
		/// object.
		/// </summary>
		static void n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisible (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
		public unsafe void SetVisible (bool p0, global::Com.Yandex.Mapkit.Animation? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
		{
			if (id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setVisible", "(ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V");
			// The three JValue slots follow the order of
			// (ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V: the bool, then
			// the Animation, then the Callback. Any other order would hand Java arguments of the
			// wrong type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		/// <summary>
		/// Peer members for com/yandex/mapkit/map/PolygonMapObject, tied to this invoker type.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it, so it must name the
		/// same Java type as the class's Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/PolygonMapObject", typeof (IPolygonMapObjectInvoker));
	}
}
