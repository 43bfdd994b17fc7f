/*
 * Wraps a Java collection of polygons and connects it to managed code over JNI. The list
 * constructor turns a managed IList of Polygon into a temporary Java list, constructs the Java
 * object from it, then deletes that list reference. Polygons, NativeName and Serialize call into
 * Java through the cached IDs in _members. For managed subclasses, Java calls back through
 * delegates that the handler getters create once and that forward to the managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='MultiPolygon']"
    [global::Android.Runtime.Register("com/yandex/mapkit/geometry/MultiPolygon", DoNotGenerateAcw = true)]
    public class MultiPolygon : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable
    {
        /// <summary>
        /// Caches the JNI class and method IDs for MultiPolygon; keys such as
        /// getPolygons.()Ljava/util/List; join the Java name and the JNI signature, here no
        /// arguments and a List result.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/yandex/mapkit/geometry/MultiPolygon", typeof(MultiPolygon));

        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, decides whether instance calls run virtually, for an exact
        /// MultiPolygon, or non-virtually, for a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java MultiPolygon; transfer decides whether the wrapper owns the given
        /// reference.
        /// </summary>
        protected MultiPolygon(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='MultiPolygon']/constructor[@name='MultiPolygon' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        public unsafe MultiPolygon() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A wrapper the runtime has already bound, as when Java created the object first, must
            // not get a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The runtime type is passed so a managed subclass is built through its own Java
            // counterpart.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='MultiPolygon']/constructor[@name='MultiPolygon' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.yandex.mapkit.geometry.Polygon&gt;']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        public unsafe MultiPolygon(System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Polygon> polygons) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the empty constructor; if it returns early, polygons is not used at
            // all.
            if (Handle != IntPtr.Zero)
                return;

            // Produces a local reference to a Java list of the polygons, owned by this
            // constructor.
            IntPtr native_polygons = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Polygon>.ToLocalJniHandle(polygons);
            try
            {

                var __args = stackalloc JniArgumentValue[1];
                // The list handle is the single argument the (Ljava/util/List;)V signature
                // expects.
                __args[0] = new JniArgumentValue(native_polygons);
                const string __id = "(Ljava/util/List;)V";
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Released in finally so the temporary reference goes away even when the Java
                // constructor throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_polygons);
                // Holds the managed list until the Java list built from it is no longer needed.
                global::System.GC.KeepAlive(polygons);
            }
        }

        public static unsafe string NativeName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='MultiPolygon']/method[@name='getNativeName' and count(parameter)=0]"
            [global::Android.Runtime.Register("getNativeName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getNativeName.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // Converts the returned Java string to a managed string and releases the local
                // reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached getPolygons delegate; the static field keeps it alive while Java can still call
        /// it.
        /// </summary>
        static Delegate? cb_getPolygons;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by Register on Polygons, asked for when native methods are registered for
        /// a managed subclass overriding Polygons.
        /// </summary>
        static Delegate GetGetPolygonsHandler()
        {
            if (cb_getPolygons == null)
                cb_getPolygons = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPolygons);
            return cb_getPolygons;
        }

        /// <summary>
        /// Java's entry point for getPolygons on a managed subclass; it returns a new Java list
        /// reference built from the managed result.
        /// </summary>
        static IntPtr n_GetPolygons(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming this reference with the calling JNI frame.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.MultiPolygon>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Polygon>.ToLocalJniHandle(__this.Polygons);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Polygon> Polygons
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='MultiPolygon']/method[@name='getPolygons' and count(parameter)=0]"
            [global::Android.Runtime.Register("getPolygons", "()Ljava/util/List;", "GetGetPolygonsHandler")]
            get
            {
                const string __id = "getPolygons.()Ljava/util/List;";
                // Virtual on an exact MultiPolygon and non-virtual on a subclass, so base.Polygons
                // inside an override reaches Java instead of recursing through n_GetPolygons. Each
                // read wraps a freshly returned Java list.
                return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Polygon>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached serialize delegate, kept alive like cb_getPolygons.
        /// </summary>
        static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
        static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler()
        {
            if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
                cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
            return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
        }

        /// <summary>
        /// Java's entry point for serialize on a managed subclass.
        /// </summary>
        static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_(IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.MultiPolygon>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The archive is wrapped without taking ownership because the calling frame still owns
            // that reference.
            var archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(native_archive, JniHandleOwnership.DoNotTransfer)!;
            __this.Serialize(archive);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='MultiPolygon']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
        [global::Android.Runtime.Register("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
        public virtual unsafe void Serialize(global::Com.Yandex.Runtime.Bindings.IArchive archive)
        {
            const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object)archive).Handle);
                // Same dispatch rule as Polygons, so base.Serialize from an override calls the
                // Java serialize.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the archive wrapper reachable until the call has returned.
                global::System.GC.KeepAlive(archive);
            }
        }
    }
}
