/*
 * Lets managed code drive a Java polyline map object through JNI, and lets Java call back into a
 * managed object that implements the same interface. The constructor first checks that the
 * incoming handle is an instance of the Java interface. It then pins the object's concrete class
 * with a global reference, and every member looks up its Java method ID against that class on
 * first use and caches it per instance. Each managed member packs its arguments into a
 * stack-allocated JValue array, calls the Java method on Handle, and wraps any returned reference
 * so the wrapper takes over the local reference. The static n_ methods run the other way: they
 * find the managed peer behind a Java handle and forward to the matching member, and their
 * delegates are built on first request and kept in static cb_ fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;
using Com.Yandex.Mapkit.Layers;
using Java.Lang;

namespace Com.Yandex.Mapkit.Map
{
    /// <summary>
    /// Ties this class to the Java interface name so the runtime can pick it when it needs to wrap
    /// a Java object of that type. DoNotGenerateAcw keeps a Java-side counterpart class from being
    /// made for it, because it only wraps Java objects that already exist and never stands in for a
    /// new one.
    /// </summary>
    [Register("com/yandex/mapkit/map/PolylineMapObject", DoNotGenerateAcw = true)]
    internal class IPolylineMapObjectInvoker : Java.Lang.Object, IPolylineMapObject
    {
        /// <summary>
        /// Shared by all instances: it resolves the Java type from the given name and records this
        /// class as the managed peer type. Both java_class_ref and ThresholdType read from it, so
        /// it must be initialised before any instance is built.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/yandex/mapkit/map/PolylineMapObject", typeof(IPolylineMapObjectInvoker));

        /// <summary>
        /// Handle of the Java interface class itself, not of any concrete implementation. Validate
        /// checks incoming handles against it; member calls use the per-instance class_ref instead.
        /// </summary>
        static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the base Java.Lang.Object the shared peer-member table, so base-class operations
        /// resolve against the same Java type as this wrapper.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the concrete Java class of the wrapped instance, held in class_ref, rather than
        /// the interface class. After Dispose this returns zero.
        /// </summary>
        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type recorded in _members, which here is this invoker class.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object, taken in the
        /// constructor and released in Dispose. Every GetMethodID call in this class looks up
        /// methods on it, so method IDs resolve against the implementing class and not the
        /// interface.
        /// </summary>
        nint class_ref;

        /// <summary>
        /// Returns the managed wrapper for a raw handle through the base lookup. The transfer value
        /// decides whether the wrapper takes over the reference (for example TransferLocalRef) or
        /// leaves it with the caller (DoNotTransfer).
        /// </summary>
        public static IPolylineMapObject? GetObject(nint handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IPolylineMapObject>(handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so the type check happens before the base
        /// class takes ownership of the handle. It returns the handle unchanged when the check
        /// passes.
        /// </summary>
        static nint Validate(nint handle)
        {
            // An object whose class does not implement the Java interface is rejected with
            // InvalidCastException. The message names the actual Java class, read from the
            // instance, next to the expected interface name.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type '{"com.yandex.mapkit.map.PolylineMapObject"}'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference before base disposal, because the base call may give up the
        /// object handle that class_ref was derived from.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Guards against deleting a zero reference, which happens when Dispose runs a second
            // time or when the constructor failed before class_ref was set.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            // Zeroing the field makes a repeat Dispose call skip the delete, so the same global
            // reference is never freed twice.
            this.class_ref = IntPtr.Zero;
            // Base disposal runs last and deals with the object handle according to the ownership
            // given at construction.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs before the base constructor stores the handle. A handle of the wrong type
        /// therefore throws before this object wraps anything.
        /// </summary>
        public IPolylineMapObjectInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which stays valid only inside the current
            // JNI frame.
            nint local_ref = JNIEnv.GetObjectClass(Handle);
            // Promoting it to a global reference keeps the class usable across later calls and
            // threads until Dispose deletes it.
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            // The local reference is no longer needed once the global one exists. Deleting it
            // keeps the local reference table from growing with each wrapper built.
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Caches the delegate for the Java-to-managed getter callback. It stays null until
        /// GetGetArcApproximationStepHandler is first called, and from then on the same delegate is
        /// reused.
        /// </summary>
        private static Delegate? cb_getArcApproximationStep;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once and stores it in cb_getArcApproximationStep. The cast picks a
        /// marshal signature matching two pointers in and a float out, the shape of the n_ method
        /// below.
        /// </summary>
        static Delegate GetGetArcApproximationStepHandler() => cb_getArcApproximationStep ?? (cb_getArcApproximationStep = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetArcApproximationStep));
        /// <summary>
        /// Java calls land here with the environment and the Java object handle. The managed peer
        /// is looked up without taking ownership of the handle, since Java still owns it, and its
        /// property is returned. If the handle maps to no managed object, the null-forgiving access
        /// throws NullReferenceException.
        /// </summary>
        private static float n_GetArcApproximationStep(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ArcApproximationStep;

        /// <summary>
        /// Delegate cache for the setter callback, filled the first time its handler method is
        /// called.
        /// </summary>
        static Delegate? cb_setArcApproximationStep_F;
#pragma warning restore 0169
        /// <summary>
        /// Same lazy pattern as the getter: create the delegate once, wrapping
        /// n_SetArcApproximationStep_F with a two-pointers-plus-float, void-return signature.
        /// </summary>
        static Delegate GetSetArcApproximationStep_FHandler() => cb_setArcApproximationStep_F ?? (cb_setArcApproximationStep_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetArcApproximationStep_F));
#pragma warning disable 0169
        /// <summary>
        /// Forwards a float that Java passed in straight to the managed peer's setter, again
        /// leaving ownership of the object handle with Java.
        /// </summary>
        private static void n_SetArcApproximationStep_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ArcApproximationStep = p0;
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method-ID caches. Zero means not looked up yet, and each accessor fills its
        /// own field on first use.
        /// </summary>
        IntPtr id_getArcApproximationStep;
        IntPtr id_setArcApproximationStep_F;
        /// <summary>
        /// Reads and writes go straight to the Java object each time; nothing is cached on the
        /// managed side except the method IDs.
        /// </summary>
        public unsafe float ArcApproximationStep {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getArcApproximationStep' and count(parameter)=0]"
            get {
                // The lookup uses class_ref, so it needs the constructor to have run and Dispose
                // not yet to have zeroed the field. The descriptor "()F" means no arguments and a
                // float result.
                if (id_getArcApproximationStep == IntPtr.Zero)
                    id_getArcApproximationStep = JNIEnv.GetMethodID(class_ref, "getArcApproximationStep", "()F");
                // Calls the Java getter on the wrapped object and returns the float it gives back,
                // with no conversion.
                return JNIEnv.CallFloatMethod(Handle, id_getArcApproximationStep);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setArcApproximationStep' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                // "(F)V" describes a method that takes one float and returns nothing.
                if (id_setArcApproximationStep_F == IntPtr.Zero)
                    id_setArcApproximationStep_F = JNIEnv.GetMethodID(class_ref, "setArcApproximationStep", "(F)V");
                // A one-slot argument array on the stack, so a setter call allocates nothing on
                // the heap. It is valid only until this accessor returns, which is long enough for
                // the synchronous JNI call.
                JValue* __args = stackalloc JValue [1];
                // JValue stores the float in the union layout that JNI expects for a float
                // argument.
                __args [0] = new JValue (value);
                // Any Java exception thrown by the setter comes back through this call.
                JNIEnv.CallVoidMethod(Handle, id_setArcApproximationStep_F, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for DashLength, following the same lazy, build-once
        /// pattern as ArcApproximationStep.
        /// </summary>
        private static Delegate? cb_getDashLength;
#pragma warning disable 0169
        static Delegate GetGetDashLengthHandler() => cb_getDashLength ?? (cb_getDashLength = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetDashLength));
        /// <summary>
        /// Returns the managed peer's DashLength to the Java caller, leaving ownership of the
        /// object handle with Java.
        /// </summary>
        private static float n_GetDashLength(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DashLength;

        static Delegate? cb_setDashLength_F;
#pragma warning restore 0169
        static Delegate GetSetDashLength_FHandler() => cb_setDashLength_F ?? (cb_setDashLength_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetDashLength_F));
#pragma warning disable 0169
        /// <summary>
        /// Passes the float from Java to the managed peer's DashLength setter.
        /// </summary>
        private static void n_SetDashLength_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DashLength = p0;
#pragma warning restore 0169

        IntPtr id_getDashLength;
        IntPtr id_setDashLength_F;
        /// <summary>
        /// Float property carried over JNI with the descriptors "()F" and "(F)V", and the method
        /// IDs cached in the two fields above.
        /// </summary>
        public unsafe float DashLength {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getDashLength' and count(parameter)=0]"
            get {
                if (id_getDashLength == IntPtr.Zero)
                    id_getDashLength = JNIEnv.GetMethodID(class_ref, "getDashLength", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getDashLength);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setDashLength' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                if (id_setDashLength_F == IntPtr.Zero)
                    id_setDashLength_F = JNIEnv.GetMethodID(class_ref, "setDashLength", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setDashLength_F, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for DashOffset, built on first request.
        /// </summary>
        private static Delegate? cb_getDashOffset;
#pragma warning disable 0169
        static Delegate GetGetDashOffsetHandler() => cb_getDashOffset ?? (cb_getDashOffset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetDashOffset));
        private static float n_GetDashOffset(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DashOffset;

        static Delegate? cb_setDashOffset_F;
#pragma warning restore 0169
        static Delegate GetSetDashOffset_FHandler() => cb_setDashOffset_F ?? (cb_setDashOffset_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetDashOffset_F));
#pragma warning disable 0169
        /// <summary>
        /// Forwards Java's float to the managed DashOffset setter without changing it.
        /// </summary>
        private static void n_SetDashOffset_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DashOffset = p0;
#pragma warning restore 0169

        IntPtr id_getDashOffset;
        IntPtr id_setDashOffset_F;
        /// <summary>
        /// Same read-through, write-through shape as DashLength; each access makes a JNI call on
        /// Handle.
        /// </summary>
        public unsafe float DashOffset {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getDashOffset' and count(parameter)=0]"
            get {
                if (id_getDashOffset == IntPtr.Zero)
                    id_getDashOffset = JNIEnv.GetMethodID(class_ref, "getDashOffset", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getDashOffset);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setDashOffset' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                if (id_setDashOffset_F == IntPtr.Zero)
                    id_setDashOffset_F = JNIEnv.GetMethodID(class_ref, "setDashOffset", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setDashOffset_F, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for GapLength.
        /// </summary>
        private static Delegate? cb_getGapLength;
#pragma warning disable 0169
        static Delegate GetGetGapLengthHandler() => cb_getGapLength ?? (cb_getGapLength = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetGapLength));
        private static float n_GetGapLength(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GapLength;

        static Delegate? cb_setGapLength_F;
#pragma warning restore 0169
        static Delegate GetSetGapLength_FHandler() => cb_setGapLength_F ?? (cb_setGapLength_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetGapLength_F));
#pragma warning disable 0169
        /// <summary>
        /// Forwards Java's float to the managed GapLength setter.
        /// </summary>
        private static void n_SetGapLength_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GapLength = p0;
#pragma warning restore 0169

        IntPtr id_getGapLength;
        IntPtr id_setGapLength_F;
        /// <summary>
        /// Float property passed straight to and from the Java object; the value is neither checked
        /// nor clamped on this side.
        /// </summary>
        public unsafe float GapLength {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getGapLength' and count(parameter)=0]"
            get {
                if (id_getGapLength == IntPtr.Zero)
                    id_getGapLength = JNIEnv.GetMethodID(class_ref, "getGapLength", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getGapLength);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setGapLength' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                if (id_setGapLength_F == IntPtr.Zero)
                    id_setGapLength_F = JNIEnv.GetMethodID(class_ref, "setGapLength", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setGapLength_F, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for Geometry. Its marshal signature returns a reference
        /// ("_L") instead of a primitive.
        /// </summary>
        private static Delegate? cb_getGeometry;
#pragma warning disable 0169
        static Delegate GetGetGeometryHandler() => cb_getGeometry ?? (cb_getGeometry = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetGeometry));
        /// <summary>
        /// The Java caller gets a new local reference to the Java peer of the managed Polyline,
        /// which the JNI return then hands back to Java.
        /// </summary>
        private static IntPtr n_GetGeometry(IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle(GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Geometry);

        static Delegate? cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_;
#pragma warning restore 0169
        static Delegate GetSetGeometry_Lcom_yandex_mapkit_geometry_Polyline_Handler() => cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ ?? (cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetGeometry_Lcom_yandex_mapkit_geometry_Polyline_));
#pragma warning disable 0169
        /// <summary>
        /// Setter callback: both the target object and the Polyline argument arrive as raw handles
        /// and must be turned into managed wrappers before the setter can run.
        /// </summary>
        private static void n_SetGeometry_Lcom_yandex_mapkit_geometry_Polyline_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer behind the Java handle without taking ownership of it.
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Polyline handle also stays owned by Java, so DoNotTransfer is used here as well.
            var p0 = GetObject<Com.Yandex.Mapkit.Geometry.Polyline>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Assigning through the interface setter lets the managed implementation decide what
            // it does with the geometry.
            __this.Geometry = p0;
        }
#pragma warning restore 0169

        IntPtr id_getGeometry;
        IntPtr id_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_;
        /// <summary>
        /// The only reference-typed property among the polyline-specific ones, so its getter has to
        /// wrap the result and its setter has to unwrap the argument.
        /// </summary>
        public unsafe Com.Yandex.Mapkit.Geometry.Polyline Geometry {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getGeometry' and count(parameter)=0]"
            get {
                if (id_getGeometry == IntPtr.Zero)
                    id_getGeometry = JNIEnv.GetMethodID(class_ref, "getGeometry", "()Lcom/yandex/mapkit/geometry/Polyline;");
                // TransferLocalRef hands the local reference from CallObjectMethod to the wrapper,
                // which becomes responsible for releasing it. The null-forgiving operator means a
                // null from Java reaches the caller as null even though the property type is not
                // nullable.
                return GetObject<Com.Yandex.Mapkit.Geometry.Polyline> (JNIEnv.CallObjectMethod(Handle, id_getGeometry), JniHandleOwnership.TransferLocalRef)!;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setGeometry' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline']]"
            set {
                if (id_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ == IntPtr.Zero)
                    id_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ = JNIEnv.GetMethodID(class_ref, "setGeometry", "(Lcom/yandex/mapkit/geometry/Polyline;)V");
                JValue* __args = stackalloc JValue [1];
                // A null value becomes a zero handle, which Java receives as null. Otherwise the
                // Handle of the value's Java peer is passed, and the cast requires the value to be
                // a Java.Lang.Object.
                __args [0] = new JValue (value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for GradientLength.
        /// </summary>
        private static Delegate? cb_getGradientLength;
#pragma warning disable 0169
        static Delegate GetGetGradientLengthHandler() => cb_getGradientLength ?? (cb_getGradientLength = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetGradientLength));
        private static float n_GetGradientLength(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GradientLength;

        static Delegate? cb_setGradientLength_F;
#pragma warning restore 0169
        static Delegate GetSetGradientLength_FHandler() => cb_setGradientLength_F ?? (cb_setGradientLength_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetGradientLength_F));
#pragma warning disable 0169
        /// <summary>
        /// Forwards Java's float to the managed GradientLength setter.
        /// </summary>
        private static void n_SetGradientLength_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GradientLength = p0;
#pragma warning restore 0169

        IntPtr id_getGradientLength;
        IntPtr id_setGradientLength_F;
        /// <summary>
        /// Float property with the same per-access JNI round trip as the other float properties.
        /// </summary>
        public unsafe float GradientLength {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getGradientLength' and count(parameter)=0]"
            get {
                if (id_getGradientLength == IntPtr.Zero)
                    id_getGradientLength = JNIEnv.GetMethodID(class_ref, "getGradientLength", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getGradientLength);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setGradientLength' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                if (id_setGradientLength_F == IntPtr.Zero)
                    id_setGradientLength_F = JNIEnv.GetMethodID(class_ref, "setGradientLength", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setGradientLength_F, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for InnerOutlineEnabled, with a boolean-returning ("_Z")
        /// marshal signature.
        /// </summary>
        private static Delegate? cb_isInnerOutlineEnabled;
#pragma warning disable 0169
        static Delegate GetIsInnerOutlineEnabledHandler() => cb_isInnerOutlineEnabled ?? (cb_isInnerOutlineEnabled = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsInnerOutlineEnabled));
        private static bool n_IsInnerOutlineEnabled(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InnerOutlineEnabled;

        static Delegate? cb_setInnerOutlineEnabled_Z;
#pragma warning restore 0169
        static Delegate GetSetInnerOutlineEnabled_ZHandler() => cb_setInnerOutlineEnabled_Z ?? (cb_setInnerOutlineEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetInnerOutlineEnabled_Z));
#pragma warning disable 0169
        /// <summary>
        /// Java's boolean argument arrives already converted to a C# bool and is passed on to the
        /// managed setter.
        /// </summary>
        private static void n_SetInnerOutlineEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InnerOutlineEnabled = p0;
#pragma warning restore 0169

        IntPtr id_isInnerOutlineEnabled;
        IntPtr id_setInnerOutlineEnabled_Z;
        /// <summary>
        /// Boolean property. The Java getter is named isInnerOutlineEnabled, not
        /// getInnerOutlineEnabled, so the lookup string differs from the float properties' pattern.
        /// </summary>
        public unsafe bool InnerOutlineEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='isInnerOutlineEnabled' and count(parameter)=0]"
            get {
                if (id_isInnerOutlineEnabled == IntPtr.Zero)
                    id_isInnerOutlineEnabled = JNIEnv.GetMethodID(class_ref, "isInnerOutlineEnabled", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_isInnerOutlineEnabled);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setInnerOutlineEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            set {
                if (id_setInnerOutlineEnabled_Z == IntPtr.Zero)
                    id_setInnerOutlineEnabled_Z = JNIEnv.GetMethodID(class_ref, "setInnerOutlineEnabled", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setInnerOutlineEnabled_Z, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for OutlineColor, with an int-returning ("_I") marshal
        /// signature.
        /// </summary>
        private static Delegate? cb_getOutlineColor;
#pragma warning disable 0169
        static Delegate GetGetOutlineColorHandler() => cb_getOutlineColor ?? (cb_getOutlineColor = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetOutlineColor));
        private static int n_GetOutlineColor(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutlineColor;

        static Delegate? cb_setOutlineColor_I;
#pragma warning restore 0169
        static Delegate GetSetOutlineColor_IHandler() => cb_setOutlineColor_I ?? (cb_setOutlineColor_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetOutlineColor_I));
#pragma warning disable 0169
        /// <summary>
        /// Passes Java's int straight to the managed OutlineColor setter; the bits are kept as they
        /// are.
        /// </summary>
        private static void n_SetOutlineColor_I(IntPtr jnienv, IntPtr native__this, int p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutlineColor = p0;
#pragma warning restore 0169

        IntPtr id_getOutlineColor;
        IntPtr id_setOutlineColor_I;
        /// <summary>
        /// Int property. The value crosses JNI as a 32-bit signed int in both directions with no
        /// conversion.
        /// </summary>
        public unsafe int OutlineColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getOutlineColor' and count(parameter)=0]"
            get {
                if (id_getOutlineColor == IntPtr.Zero)
                    id_getOutlineColor = JNIEnv.GetMethodID(class_ref, "getOutlineColor", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getOutlineColor);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setOutlineColor' and count(parameter)=1 and parameter[1][@type='int']]"
            set {
                if (id_setOutlineColor_I == IntPtr.Zero)
                    id_setOutlineColor_I = JNIEnv.GetMethodID(class_ref, "setOutlineColor", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setOutlineColor_I, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for OutlineWidth.
        /// </summary>
        private static Delegate? cb_getOutlineWidth;
#pragma warning disable 0169
        static Delegate GetGetOutlineWidthHandler() => cb_getOutlineWidth ?? (cb_getOutlineWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetOutlineWidth));
        private static float n_GetOutlineWidth(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutlineWidth;

        static Delegate? cb_setOutlineWidth_F;
#pragma warning restore 0169
        static Delegate GetSetOutlineWidth_FHandler() => cb_setOutlineWidth_F ?? (cb_setOutlineWidth_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetOutlineWidth_F));
#pragma warning disable 0169
        /// <summary>
        /// Forwards Java's float to the managed OutlineWidth setter.
        /// </summary>
        private static void n_SetOutlineWidth_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutlineWidth = p0;
#pragma warning restore 0169

        IntPtr id_getOutlineWidth;
        IntPtr id_setOutlineWidth_F;
        /// <summary>
        /// Float property read from and written to the Java object on each access.
        /// </summary>
        public unsafe float OutlineWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getOutlineWidth' and count(parameter)=0]"
            get {
                if (id_getOutlineWidth == IntPtr.Zero)
                    id_getOutlineWidth = JNIEnv.GetMethodID(class_ref, "getOutlineWidth", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getOutlineWidth);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setOutlineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                if (id_setOutlineWidth_F == IntPtr.Zero)
                    id_setOutlineWidth_F = JNIEnv.GetMethodID(class_ref, "setOutlineWidth", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setOutlineWidth_F, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for StrokeWidth.
        /// </summary>
        private static Delegate? cb_getStrokeWidth;
#pragma warning disable 0169
        static Delegate GetGetStrokeWidthHandler() => cb_getStrokeWidth ?? (cb_getStrokeWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetStrokeWidth));
        private static float n_GetStrokeWidth(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StrokeWidth;

        static Delegate? cb_setStrokeWidth_F;
#pragma warning restore 0169
        static Delegate GetSetStrokeWidth_FHandler() => cb_setStrokeWidth_F ?? (cb_setStrokeWidth_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetStrokeWidth_F));
#pragma warning disable 0169
        /// <summary>
        /// Forwards Java's float to the managed StrokeWidth setter.
        /// </summary>
        private static void n_SetStrokeWidth_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StrokeWidth = p0;
#pragma warning restore 0169

        IntPtr id_getStrokeWidth;
        IntPtr id_setStrokeWidth_F;
        /// <summary>
        /// Float property with method IDs cached per instance on first get and first set.
        /// </summary>
        public unsafe float StrokeWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getStrokeWidth' and count(parameter)=0]"
            get {
                if (id_getStrokeWidth == IntPtr.Zero)
                    id_getStrokeWidth = JNIEnv.GetMethodID(class_ref, "getStrokeWidth", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getStrokeWidth);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                if (id_setStrokeWidth_F == IntPtr.Zero)
                    id_setStrokeWidth_F = JNIEnv.GetMethodID(class_ref, "setStrokeWidth", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setStrokeWidth_F, __args);
            }
        }

        /// <summary>
        /// Getter callback delegate cache for TurnRadius.
        /// </summary>
        private static Delegate? cb_getTurnRadius;
#pragma warning disable 0169
        static Delegate GetGetTurnRadiusHandler() => cb_getTurnRadius ?? (cb_getTurnRadius = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetTurnRadius));
        private static float n_GetTurnRadius(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TurnRadius;

        static Delegate? cb_setTurnRadius_F;
#pragma warning restore 0169
        static Delegate GetSetTurnRadius_FHandler() => cb_setTurnRadius_F ?? (cb_setTurnRadius_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetTurnRadius_F));
#pragma warning disable 0169
        /// <summary>
        /// Forwards Java's float to the managed TurnRadius setter.
        /// </summary>
        private static void n_SetTurnRadius_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TurnRadius = p0;
#pragma warning restore 0169

        IntPtr id_getTurnRadius;
        IntPtr id_setTurnRadius_F;
        /// <summary>
        /// Last of the float properties; same round trip over JNI as ArcApproximationStep.
        /// </summary>
        public unsafe float TurnRadius {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getTurnRadius' and count(parameter)=0]"
            get {
                if (id_getTurnRadius == IntPtr.Zero)
                    id_getTurnRadius = JNIEnv.GetMethodID(class_ref, "getTurnRadius", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getTurnRadius);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setTurnRadius' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                if (id_setTurnRadius_F == IntPtr.Zero)
                    id_setTurnRadius_F = JNIEnv.GetMethodID(class_ref, "setTurnRadius", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setTurnRadius_F, __args);
            }
        }

        /// <summary>
        /// Callback delegate cache for AddArrow. The marshal signature "_PPLFI_L" takes a
        /// reference, a float and an int, and returns a reference.
        /// </summary>
        private static Delegate? cb_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI;
#pragma warning disable 0169
        static Delegate GetAddArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FIHandler() => cb_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI ?? (cb_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLFI_L)n_AddArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI));
        /// <summary>
        /// Java-to-managed entry for AddArrow: it unwraps the position, forwards the float and int
        /// unchanged, and returns the resulting arrow to Java as a new local reference.
        /// </summary>
        private static IntPtr n_AddArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, int p2)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The position handle stays owned by Java; the wrapper only borrows it for this call.
            var p0 = GetObject<Com.Yandex.Mapkit.Geometry.PolylinePosition>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java its own local reference to the arrow's Java peer for the
            // JNI return.
            return JNIEnv.ToLocalJniHandle(__this.AddArrow(p0, p1, p2));
        }
#pragma warning restore 0169

        IntPtr id_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI;
        /// <summary>
        /// Asks the Java object to create an arrow and returns it wrapped as IArrow. The three
        /// arguments are passed through in order without being checked.
        /// </summary>
        public unsafe IArrow AddArrow(Com.Yandex.Mapkit.Geometry.PolylinePosition p0, float p1, int p2)
        {
            if (id_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI == IntPtr.Zero)
                id_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI = JNIEnv.GetMethodID(class_ref, "addArrow", "(Lcom/yandex/mapkit/geometry/PolylinePosition;FI)Lcom/yandex/mapkit/map/Arrow;");
            // Three stack slots, one for each Java parameter, in the order the descriptor lists
            // them.
            JValue* __args = stackalloc JValue [3];
            // A null position is sent as a Java null reference rather than throwing on this side.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // The returned local reference is taken over by the IArrow wrapper through
            // TransferLocalRef, so it is released when that wrapper is done with it.
            return GetObject<IArrow> (JNIEnv.CallObjectMethod(Handle, id_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI, __args), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Callback delegate cache for AddArrowTapListener.
        /// </summary>
        private static Delegate? cb_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_;
#pragma warning disable 0169
        static Delegate GetAddArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_Handler() => cb_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ ?? (cb_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_));
        /// <summary>
        /// Java-to-managed entry: resolves the listener wrapper from its handle without taking
        /// ownership and registers it on the managed peer.
        /// </summary>
        private static void n_AddArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = GetObject<IArrowTapListener>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.AddArrowTapListener(p0);
        }
#pragma warning restore 0169

        IntPtr id_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_;
        /// <summary>
        /// Registers a listener on the Java object. The Java side keeps whatever reference it
        /// needs; this method only passes the handle.
        /// </summary>
        public unsafe void AddArrowTapListener(IArrowTapListener p0)
        {
            if (id_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ == IntPtr.Zero)
                id_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ = JNIEnv.GetMethodID(class_ref, "addArrowTapListener", "(Lcom/yandex/mapkit/map/ArrowTapListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener goes to Java as null; a non-null one must be a Java.Lang.Object so
            // its Handle can be passed.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_, __args);
        }

        /// <summary>
        /// Callback delegate cache for Arrows.
        /// </summary>
        private static Delegate? cb_arrows;
#pragma warning disable 0169
        static Delegate GetArrowsHandler() => cb_arrows ?? (cb_arrows = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Arrows));
        /// <summary>
        /// Converts the managed list of arrows into a Java list and returns a local reference to it
        /// for the JNI return.
        /// </summary>
        private static IntPtr n_Arrows(IntPtr jnienv, IntPtr native__this) => JavaList<IArrow>.ToLocalJniHandle(GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Arrows());
#pragma warning restore 0169

        IntPtr id_arrows;
        /// <summary>
        /// Returns the Java object's current arrows as a managed IList view over the returned
        /// java.util.List.
        /// </summary>
        public unsafe System.Collections.Generic.IList<IArrow> Arrows()
        {
            if (id_arrows == IntPtr.Zero)
                id_arrows = JNIEnv.GetMethodID(class_ref, "arrows", "()Ljava/util/List;");
            // The local list reference is handed to the JavaList wrapper through TransferLocalRef,
            // so this method does not delete it.
            return JavaList<IArrow>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_arrows), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Callback delegate cache for GetPaletteColor, with an int-in, int-out marshal signature.
        /// </summary>
        private static Delegate? cb_getPaletteColor_I;
#pragma warning disable 0169
        static Delegate GetGetPaletteColor_IHandler() => cb_getPaletteColor_I ?? (cb_getPaletteColor_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_GetPaletteColor_I));
        /// <summary>
        /// Passes Java's int argument to the managed method and returns its int result unchanged.
        /// </summary>
        private static int n_GetPaletteColor_I(IntPtr jnienv, IntPtr native__this, int p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetPaletteColor(p0);
#pragma warning restore 0169

        IntPtr id_getPaletteColor_I;
        /// <summary>
        /// Sends one int to the Java getPaletteColor method and returns the int it gives back, with
        /// no range checks here.
        /// </summary>
        public unsafe int GetPaletteColor(int p0)
        {
            if (id_getPaletteColor_I == IntPtr.Zero)
                id_getPaletteColor_I = JNIEnv.GetMethodID(class_ref, "getPaletteColor", "(I)I");
            // A single stack slot is enough, because the only argument is a primitive int.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod(Handle, id_getPaletteColor_I, __args);
        }

        /// <summary>
        /// Callback delegate cache for GetStrokeColor, with the same int-to-int shape as
        /// GetPaletteColor.
        /// </summary>
        private static Delegate? cb_getStrokeColor_I;
#pragma warning disable 0169
        static Delegate GetGetStrokeColor_IHandler() => cb_getStrokeColor_I ?? (cb_getStrokeColor_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_GetStrokeColor_I));
        /// <summary>
        /// Forwards the int from Java to the managed GetStrokeColor and returns its result.
        /// </summary>
        private static int n_GetStrokeColor_I(IntPtr jnienv, IntPtr native__this, int p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetStrokeColor(p0);
#pragma warning restore 0169

        IntPtr id_getStrokeColor_I;
        /// <summary>
        /// Same call pattern as GetPaletteColor, but against the Java getStrokeColor method.
        /// </summary>
        public unsafe int GetStrokeColor(int p0)
        {
            if (id_getStrokeColor_I == IntPtr.Zero)
                id_getStrokeColor_I = JNIEnv.GetMethodID(class_ref, "getStrokeColor", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod(Handle, id_getStrokeColor_I, __args);
        }

        /// <summary>
        /// Callback delegate cache for the single-Subpolyline overload of Hide.
        /// </summary>
        private static Delegate? cb_hide_Lcom_yandex_mapkit_geometry_Subpolyline_;
#pragma warning disable 0169
        static Delegate GetHide_Lcom_yandex_mapkit_geometry_Subpolyline_Handler() => cb_hide_Lcom_yandex_mapkit_geometry_Subpolyline_ ?? (cb_hide_Lcom_yandex_mapkit_geometry_Subpolyline_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Hide_Lcom_yandex_mapkit_geometry_Subpolyline_));
        /// <summary>
        /// Java-to-managed entry for Hide with one Subpolyline: the argument handle is wrapped
        /// without taking ownership and passed to the managed peer.
        /// </summary>
        private static void n_Hide_Lcom_yandex_mapkit_geometry_Subpolyline_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = GetObject<Com.Yandex.Mapkit.Geometry.Subpolyline>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Hide(p0);
        }
#pragma warning restore 0169

        IntPtr id_hide_Lcom_yandex_mapkit_geometry_Subpolyline_;
        /// <summary>
        /// Overload that takes one Subpolyline. The other overload, which takes a list, uses a
        /// separate method ID because its descriptor is different.
        /// </summary>
        public unsafe void Hide(Com.Yandex.Mapkit.Geometry.Subpolyline p0)
        {
            if (id_hide_Lcom_yandex_mapkit_geometry_Subpolyline_ == IntPtr.Zero)
                id_hide_Lcom_yandex_mapkit_geometry_Subpolyline_ = JNIEnv.GetMethodID(class_ref, "hide", "(Lcom/yandex/mapkit/geometry/Subpolyline;)V");
            JValue* __args = stackalloc JValue [1];
            // A null Subpolyline is sent to Java as a null reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_hide_Lcom_yandex_mapkit_geometry_Subpolyline_, __args);
        }

        /// <summary>
        /// Callback delegate cache for the list overload of Hide.
        /// </summary>
        private static Delegate? cb_hide_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetHide_Ljava_util_List_Handler() => cb_hide_Ljava_util_List_ ?? (cb_hide_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Hide_Ljava_util_List_));
        /// <summary>
        /// Java-to-managed entry for Hide with a java.util.List of Subpolyline.
        /// </summary>
        private static void n_Hide_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java list as a managed IList without taking ownership, so the
            // list stays owned by its Java caller.
            var p0 = JavaList<Com.Yandex.Mapkit.Geometry.Subpolyline>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Hide(p0);
        }
#pragma warning restore 0169

        IntPtr id_hide_Ljava_util_List_;
        /// <summary>
        /// Overload that takes a list. The managed list has to be turned into a Java list before
        /// the call, unlike the single-object overload.
        /// </summary>
        public unsafe void Hide(System.Collections.Generic.IList<Com.Yandex.Mapkit.Geometry.Subpolyline> p0)
        {
            if (id_hide_Ljava_util_List_ == IntPtr.Zero)
                id_hide_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "hide", "(Ljava/util/List;)V");
            // ToLocalJniHandle produces a local reference to a Java list built from p0, and this
            // method owns that reference.
            IntPtr native_p0 = JavaList<Com.Yandex.Mapkit.Geometry.Subpolyline>.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            // The Java list has to stay alive until this call returns, which is why it is deleted
            // only afterwards.
            JNIEnv.CallVoidMethod(Handle, id_hide_Ljava_util_List_, __args);
            // Freeing the local reference right away keeps repeated calls from filling the JNI
            // local reference table.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Callback delegate cache for RemoveArrowTapListener.
        /// </summary>
        private static Delegate? cb_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_;
#pragma warning disable 0169
        static Delegate GetRemoveArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_Handler() => cb_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ ?? (cb_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_));
        /// <summary>
        /// Java-to-managed entry: wraps the listener handle and asks the managed peer to remove it.
        /// </summary>
        private static void n_RemoveArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = GetObject<IArrowTapListener>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveArrowTapListener(p0);
        }
#pragma warning restore 0169

        IntPtr id_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_;
        /// <summary>
        /// Removal on the Java side works on the Handle of the listener's Java peer, so passing the
        /// same wrapper that was added gives Java the object it registered.
        /// </summary>
        public unsafe void RemoveArrowTapListener(IArrowTapListener p0)
        {
            if (id_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ == IntPtr.Zero)
                id_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ = JNIEnv.GetMethodID(class_ref, "removeArrowTapListener", "(Lcom/yandex/mapkit/map/ArrowTapListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener is sent as a Java null reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_, __args);
        }

        /// <summary>
        /// Callback delegate cache for Select, with an int-then-reference marshal signature
        /// ("_PPIL_V").
        /// </summary>
        private static Delegate? cb_select_ILcom_yandex_mapkit_geometry_Subpolyline_;
#pragma warning disable 0169
        static Delegate GetSelect_ILcom_yandex_mapkit_geometry_Subpolyline_Handler() => cb_select_ILcom_yandex_mapkit_geometry_Subpolyline_ ?? (cb_select_ILcom_yandex_mapkit_geometry_Subpolyline_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_Select_ILcom_yandex_mapkit_geometry_Subpolyline_));
        /// <summary>
        /// Java-to-managed entry for Select: the int comes through as is and the Subpolyline handle
        /// is wrapped without taking ownership.
        /// </summary>
        private static void n_Select_ILcom_yandex_mapkit_geometry_Subpolyline_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p1 = GetObject<Com.Yandex.Mapkit.Geometry.Subpolyline>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Select(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_select_ILcom_yandex_mapkit_geometry_Subpolyline_;
        /// <summary>
        /// Passes an int and a Subpolyline to the Java select method, in that order.
        /// </summary>
        public unsafe void Select(int p0, Com.Yandex.Mapkit.Geometry.Subpolyline p1)
        {
            if (id_select_ILcom_yandex_mapkit_geometry_Subpolyline_ == IntPtr.Zero)
                id_select_ILcom_yandex_mapkit_geometry_Subpolyline_ = JNIEnv.GetMethodID(class_ref, "select", "(ILcom/yandex/mapkit/geometry/Subpolyline;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            // The Subpolyline goes in the second slot; a null is sent as a Java null reference.
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            JNIEnv.CallVoidMethod(Handle, id_select_ILcom_yandex_mapkit_geometry_Subpolyline_, __args);
        }

        /// <summary>
        /// Callback delegate cache for SetPaletteColor, with a two-int marshal signature.
        /// </summary>
        private static Delegate? cb_setPaletteColor_II;
#pragma warning disable 0169
        static Delegate GetSetPaletteColor_IIHandler() => cb_setPaletteColor_II ?? (cb_setPaletteColor_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_V)n_SetPaletteColor_II));
        /// <summary>
        /// Forwards both ints from Java, in order, to the managed SetPaletteColor.
        /// </summary>
        private static void n_SetPaletteColor_II(IntPtr jnienv, IntPtr native__this, int p0, int p1) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetPaletteColor(p0, p1);
#pragma warning restore 0169

        IntPtr id_setPaletteColor_II;
        /// <summary>
        /// Sends two ints to the Java setPaletteColor method. Their order matches the descriptor
        /// "(II)V", so swapping p0 and p1 would change the call's meaning.
        /// </summary>
        public unsafe void SetPaletteColor(int p0, int p1)
        {
            if (id_setPaletteColor_II == IntPtr.Zero)
                id_setPaletteColor_II = JNIEnv.GetMethodID(class_ref, "setPaletteColor", "(II)V");
            // Two stack slots, one for each int parameter.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod(Handle, id_setPaletteColor_II, __args);
        }

        /// <summary>
        /// Callback delegate cache for SetStrokeColor with one int.
        /// </summary>
        private static Delegate? cb_setStrokeColor_I;
#pragma warning disable 0169
        static Delegate GetSetStrokeColor_IHandler() => cb_setStrokeColor_I ?? (cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetStrokeColor_I));
        /// <summary>
        /// Forwards Java's int to the managed SetStrokeColor.
        /// </summary>
        private static void n_SetStrokeColor_I(IntPtr jnienv, IntPtr native__this, int p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetStrokeColor(p0);
#pragma warning restore 0169

        IntPtr id_setStrokeColor_I;
        /// <summary>
        /// Overload with one int. The list overloads below use other descriptors and so have their
        /// own method IDs.
        /// </summary>
        public unsafe void SetStrokeColor(int p0)
        {
            if (id_setStrokeColor_I == IntPtr.Zero)
                id_setStrokeColor_I = JNIEnv.GetMethodID(class_ref, "setStrokeColor", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod(Handle, id_setStrokeColor_I, __args);
        }

        /// <summary>
        /// Callback delegate cache for SetStrokeColors with a single list.
        /// </summary>
        private static Delegate? cb_setStrokeColors_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetSetStrokeColors_Ljava_util_List_Handler() => cb_setStrokeColors_Ljava_util_List_ ?? (cb_setStrokeColors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetStrokeColors_Ljava_util_List_));
        private static void n_SetStrokeColors_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps Java's list of Integer objects as a managed IList without taking ownership of
            // the list.
            var p0 = JavaList<Java.Lang.Integer>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetStrokeColors(p0);
        }
#pragma warning restore 0169

        IntPtr id_setStrokeColors_Ljava_util_List_;
        /// <summary>
        /// The elements are boxed Java.Lang.Integer objects, not C# ints, because the Java
        /// parameter is a java.util.List.
        /// </summary>
        public unsafe void SetStrokeColors(System.Collections.Generic.IList<Java.Lang.Integer> p0)
        {
            if (id_setStrokeColors_Ljava_util_List_ == IntPtr.Zero)
                id_setStrokeColors_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setStrokeColors", "(Ljava/util/List;)V");
            // Builds a Java list from p0 and holds a local reference to it, owned by this method.
            IntPtr native_p0 = JavaList<Java.Lang.Integer>.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod(Handle, id_setStrokeColors_Ljava_util_List_, __args);
            // Deleted only after the Java call, because Java reads the list during the call.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Callback delegate cache for the two-list SetStrokeColors overload.
        /// </summary>
        private static Delegate? cb_setStrokeColors_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetSetStrokeColors_Ljava_util_List_Ljava_util_List_Handler() => cb_setStrokeColors_Ljava_util_List_Ljava_util_List_ ?? (cb_setStrokeColors_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetStrokeColors_Ljava_util_List_Ljava_util_List_));
        /// <summary>
        /// Java-to-managed entry with two lists: Integer values and Double values.
        /// </summary>
        private static void n_SetStrokeColors_Ljava_util_List_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The first Java list is viewed as Integer elements.
            var p0 = JavaList<Java.Lang.Integer>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The second Java list is viewed as Double elements. Both lists stay owned by the Java
            // caller.
            var p1 = JavaList<Java.Lang.Double>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.SetStrokeColors(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_setStrokeColors_Ljava_util_List_Ljava_util_List_;
        /// <summary>
        /// Overload that sends a list of Integer and a list of Double together. Each list is
        /// converted on its own and passed in descriptor order.
        /// </summary>
        public unsafe void SetStrokeColors(System.Collections.Generic.IList<Java.Lang.Integer> p0, System.Collections.Generic.IList<Java.Lang.Double> p1)
        {
            if (id_setStrokeColors_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
                id_setStrokeColors_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setStrokeColors", "(Ljava/util/List;Ljava/util/List;)V");
            // Local reference to a Java list built from p0, owned by this method.
            IntPtr native_p0 = JavaList<Java.Lang.Integer>.ToLocalJniHandle(p0);
            // Local reference to a Java list built from p1, also owned here. Both exist at once
            // for the length of the call.
            IntPtr native_p1 = JavaList<Java.Lang.Double>.ToLocalJniHandle(p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod(Handle, id_setStrokeColors_Ljava_util_List_Ljava_util_List_, __args);
            // Both local references are freed after the call returns, first p0's list and then
            // p1's.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Callback delegate cache for Draggable.
        /// </summary>
        private static Delegate? cb_isDraggable;
#pragma warning disable 0169
        static Delegate GetIsDraggableHandler() => cb_isDraggable ?? (cb_isDraggable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsDraggable));
        /// <summary>
        /// Returns the managed peer's Draggable value to the Java caller.
        /// </summary>
        private static bool n_IsDraggable(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Draggable;

        static Delegate? cb_setDraggable_Z;
#pragma warning restore 0169
        static Delegate GetSetDraggable_ZHandler() => cb_setDraggable_Z ?? (cb_setDraggable_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetDraggable_Z));
#pragma warning disable 0169
        private static void n_SetDraggable_Z(IntPtr jnienv, IntPtr native__this, bool p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Draggable = p0;
#pragma warning restore 0169

        IntPtr id_isDraggable;
        IntPtr id_setDraggable_Z;
        /// <summary>
        /// Boolean property. Its Java getter is isDraggable, so the getter lookup uses that name.
        /// </summary>
        public unsafe bool Draggable {
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='isDraggable' and count(parameter)=0]"
            get {
                if (id_isDraggable == IntPtr.Zero)
                    id_isDraggable = JNIEnv.GetMethodID(class_ref, "isDraggable", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_isDraggable);
            }
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='setDraggable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            set {
                if (id_setDraggable_Z == IntPtr.Zero)
                    id_setDraggable_Z = JNIEnv.GetMethodID(class_ref, "setDraggable", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setDraggable_Z, __args);
            }
        }

        /// <summary>
        /// Callback delegate cache for IsValid. There is no setter pair, so only the getter
        /// delegate exists.
        /// </summary>
        private static Delegate? cb_isValid;
#pragma warning disable 0169
        static Delegate GetIsValidHandler() => cb_isValid ?? (cb_isValid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsValid));
        /// <summary>
        /// Returns the managed peer's IsValid value to Java.
        /// </summary>
        private static bool n_IsValid(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid;
#pragma warning restore 0169

        IntPtr id_isValid;
        /// <summary>
        /// Read-only. It has no setter and no argument array, which is why this property is not
        /// marked unsafe.
        /// </summary>
        public bool IsValid {
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='isValid' and count(parameter)=0]"
            get {
                if (id_isValid == IntPtr.Zero)
                    id_isValid = JNIEnv.GetMethodID(class_ref, "isValid", "()Z");
                // Each read asks the Java object again, so the result reflects its state at the
                // time of the call.
                return JNIEnv.CallBooleanMethod(Handle, id_isValid);
            }
        }

        /// <summary>
        /// Callback delegate cache for the Visible getter.
        /// </summary>
        private static Delegate? cb_isVisible;
#pragma warning disable 0169
        static Delegate GetIsVisibleHandler() => cb_isVisible ?? (cb_isVisible = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsVisible));
        private static bool n_IsVisible(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Visible;

        static Delegate? cb_setVisible_Z;
#pragma warning restore 0169
        static Delegate GetSetVisible_ZHandler() => cb_setVisible_Z ?? (cb_setVisible_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetVisible_Z));
#pragma warning disable 0169
        /// <summary>
        /// Forwards Java's boolean to the managed Visible setter. The animated overload further
        /// down goes through SetVisible instead.
        /// </summary>
        private static void n_SetVisible_Z(IntPtr jnienv, IntPtr native__this, bool p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Visible = p0;
#pragma warning restore 0169

        IntPtr id_isVisible;
        IntPtr id_setVisible_Z;
        /// <summary>
        /// Boolean property. The setter has its own method ID, separate from the three-argument
        /// setVisible, because the descriptors differ.
        /// </summary>
        public unsafe bool Visible {
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='isVisible' and count(parameter)=0]"
            get {
                if (id_isVisible == IntPtr.Zero)
                    id_isVisible = JNIEnv.GetMethodID(class_ref, "isVisible", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_isVisible);
            }
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
            set {
                if (id_setVisible_Z == IntPtr.Zero)
                    id_setVisible_Z = JNIEnv.GetMethodID(class_ref, "setVisible", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setVisible_Z, __args);
            }
        }

        /// <summary>
        /// Callback delegate cache for ZIndex.
        /// </summary>
        private static Delegate? cb_getZIndex;
#pragma warning disable 0169
        static Delegate GetGetZIndexHandler() => cb_getZIndex ?? (cb_getZIndex = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetZIndex));
        private static float n_GetZIndex(IntPtr jnienv, IntPtr native__this) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ZIndex;

        static Delegate? cb_setZIndex_F;
#pragma warning restore 0169
        static Delegate GetSetZIndex_FHandler() => cb_setZIndex_F ?? (cb_setZIndex_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetZIndex_F));
#pragma warning disable 0169
        /// <summary>
        /// Forwards Java's float to the managed ZIndex setter.
        /// </summary>
        private static void n_SetZIndex_F(IntPtr jnienv, IntPtr native__this, float p0) => GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ZIndex = p0;
#pragma warning restore 0169

        IntPtr id_getZIndex;
        IntPtr id_setZIndex_F;
        /// <summary>
        /// Float property read from and written to the Java object through cached method IDs.
        /// </summary>
        public unsafe float ZIndex {
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='getZIndex' and count(parameter)=0]"
            get {
                if (id_getZIndex == IntPtr.Zero)
                    id_getZIndex = JNIEnv.GetMethodID(class_ref, "getZIndex", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getZIndex);
            }
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='setZIndex' and count(parameter)=1 and parameter[1][@type='float']]"
            set {
                if (id_setZIndex_F == IntPtr.Zero)
                    id_setZIndex_F = JNIEnv.GetMethodID(class_ref, "setZIndex", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod(Handle, id_setZIndex_F, __args);
            }
        }

        /// <summary>
        /// Callback delegate cache for UserData.
        /// </summary>
        private static Delegate? cb_getUserData;
#pragma warning disable 0169
        static Delegate GetGetUserDataHandler() => cb_getUserData ?? (cb_getUserData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUserData));
        /// <summary>
        /// Returns a new local reference to the Java peer of the managed UserData for the JNI
        /// return.
        /// </summary>
        private static IntPtr n_GetUserData(IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle(GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UserData);

        static Delegate? cb_setUserData_Ljava_lang_Object_;
#pragma warning restore 0169
        static Delegate GetSetUserData_Ljava_lang_Object_Handler() => cb_setUserData_Ljava_lang_Object_ ?? (cb_setUserData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUserData_Ljava_lang_Object_));
#pragma warning disable 0169
        /// <summary>
        /// Java-to-managed setter entry: the object handle is wrapped as a plain Java.Lang.Object
        /// and assigned.
        /// </summary>
        private static void n_SetUserData_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The user data handle stays owned by Java, so the wrapper is made with DoNotTransfer.
            var p0 = GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.UserData = p0;
        }
#pragma warning restore 0169

        IntPtr id_getUserData;
        IntPtr id_setUserData_Ljava_lang_Object_;
        /// <summary>
        /// Nullable property: unlike Geometry, a null result from Java comes back as null with no
        /// null-forgiving operator.
        /// </summary>
        public unsafe global::Java.Lang.Object? UserData {
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='getUserData' and count(parameter)=0]"
            get {
                if (id_getUserData == IntPtr.Zero)
                    id_getUserData = JNIEnv.GetMethodID(class_ref, "getUserData", "()Ljava/lang/Object;");
                // The returned local reference is handed to the wrapper through TransferLocalRef;
                // a null Java result gives null.
                return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod(Handle, id_getUserData), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='setUserData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            set {
                if (id_setUserData_Ljava_lang_Object_ == IntPtr.Zero)
                    id_setUserData_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "setUserData", "(Ljava/lang/Object;)V");
                JValue* __args = stackalloc JValue [1];
                // A null value clears the slot on the Java side by passing a null reference.
                __args [0] = new JValue (value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setUserData_Ljava_lang_Object_, __args);
            }
        }

        /// <summary>
        /// Callback delegate cache for Parent. It is read-only, so only the getter delegate exists.
        /// </summary>
        private static Delegate? cb_getParent;
#pragma warning disable 0169
        static Delegate GetGetParentHandler() => cb_getParent ?? (cb_getParent = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetParent));
        /// <summary>
        /// Returns a local reference to the Java peer of the managed Parent.
        /// </summary>
        private static IntPtr n_GetParent(IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle(GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Parent);
#pragma warning restore 0169

        IntPtr id_getParent;
        /// <summary>
        /// Read-only and nullable; each read calls the Java getParent method.
        /// </summary>
        public IBaseMapObjectCollection? Parent {
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/interface[@name='MapObject']/method[@name='getParent' and count(parameter)=0]"
            get {
                if (id_getParent == IntPtr.Zero)
                    id_getParent = JNIEnv.GetMethodID(class_ref, "getParent", "()Lcom/yandex/mapkit/map/BaseMapObjectCollection;");
                // The result is wrapped as IBaseMapObjectCollection and takes over the local
                // reference; a null Java result gives null.
                return GetObject<IBaseMapObjectCollection> (JNIEnv.CallObjectMethod(Handle, id_getParent), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate cache for AddTapListener.
        /// </summary>
        private static Delegate? cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
        static Delegate GetAddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler() => cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ ?? (cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_));
        /// <summary>
        /// Java-to-managed entry: wraps the listener handle and adds it on the managed peer.
        /// </summary>
        private static void n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = GetObject<IMapObjectTapListener>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.AddTapListener(p0);
        }
#pragma warning restore 0169

        IntPtr id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
        /// <summary>
        /// Adds a tap listener on the Java object by passing the Handle of its Java peer.
        /// </summary>
        public unsafe void AddTapListener(IMapObjectTapListener p0)
        {
            if (id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
                id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID(class_ref, "addTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener goes to Java as null; a non-null one must be a Java.Lang.Object.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
        }

        /// <summary>
        /// Callback delegate cache for RemoveTapListener.
        /// </summary>
        private static Delegate? cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
        static Delegate GetRemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler() => cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ ?? (cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_));
        /// <summary>
        /// Java-to-managed entry: wraps the listener handle and removes it through the managed
        /// peer.
        /// </summary>
        private static void n_RemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = GetObject<IMapObjectTapListener>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveTapListener(p0);
        }
#pragma warning restore 0169

        IntPtr id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
        /// <summary>
        /// Passes the listener's Java handle to the Java removeTapListener method, which decides
        /// what to remove based on that object.
        /// </summary>
        public unsafe void RemoveTapListener(IMapObjectTapListener p0)
        {
            if (id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
                id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID(class_ref, "removeTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
        }

        /// <summary>
        /// Callback delegate cache for SetDragListener.
        /// </summary>
        private static Delegate? cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
#pragma warning disable 0169
        static Delegate GetSetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_Handler() => cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ ?? (cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_));
        /// <summary>
        /// Java-to-managed entry: wraps the drag listener and hands it to the managed
        /// SetDragListener.
        /// </summary>
        private static void n_SetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = GetObject<IMapObjectDragListener>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDragListener(p0);
        }
#pragma warning restore 0169

        IntPtr id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
        /// <summary>
        /// Passes one drag listener to the Java setDragListener method; whatever Java does with an
        /// earlier listener happens on the Java side.
        /// </summary>
        public unsafe void SetDragListener(IMapObjectDragListener p0)
        {
            if (id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ == IntPtr.Zero)
                id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ = JNIEnv.GetMethodID(class_ref, "setDragListener", "(Lcom/yandex/mapkit/map/MapObjectDragListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener is sent to Java as a null reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_, __args);
        }

        /// <summary>
        /// Callback delegate cache for the three-argument SetVisible, with a
        /// boolean-then-two-references marshal signature ("_PPZLL_V").
        /// </summary>
        private static Delegate? cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
        static Delegate GetSetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_Handler() => cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ ?? (cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZLL_V)n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_));
        /// <summary>
        /// Java-to-managed entry for SetVisible: the bool arrives as is, while the Animation and
        /// Callback handles are wrapped without taking ownership.
        /// </summary>
        private static void n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_(IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = GetObject<IPolylineMapObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p1 = GetObject<Com.Yandex.Mapkit.Animation>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var p2 = GetObject<ICallback>(native_p2, JniHandleOwnership.DoNotTransfer)!;
            __this.SetVisible(p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
        /// <summary>
        /// Visibility change with an Animation and a Callback, sent to the Java setVisible overload
        /// that has three parameters.
        /// </summary>
        public unsafe void SetVisible(bool p0, Com.Yandex.Mapkit.Animation p1, ICallback p2)
        {
            if (id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
                id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID(class_ref, "setVisible", "(ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V");
            // Three stack slots, one for each Java parameter.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            // A null Animation is sent as a Java null reference.
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            // A null Callback is sent as a Java null reference; a non-null one must be a
            // Java.Lang.Object.
            __args [2] = new JValue (p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
            JNIEnv.CallVoidMethod(Handle, id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_, __args);
        }

    }
}
