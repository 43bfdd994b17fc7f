/*
 * Wraps a Java ring of points so calls can cross JNI in both directions. Managed code builds the
 * Java object through one of two constructors, reads Points and NativeName, and calls Serialize,
 * each by invoking the Java method through the shared _members table. The reverse path serves
 * managed subclasses. Each overridable member names a handler getter in its Register attribute,
 * and the runtime uses it to get a cached delegate. That delegate's n_ method finds the managed
 * peer for the Java this and calls the managed override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='LinearRing']"
    [global::Android.Runtime.Register("com/yandex/mapkit/geometry/LinearRing", DoNotGenerateAcw = true)]
    public class LinearRing : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable
    {
        /// <summary>
        /// Per-class table caching the JNI class and method IDs for LinearRing; each __id string
        /// below is a key into it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/yandex/mapkit/geometry/LinearRing", typeof(LinearRing));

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
        /// With ThresholdType, lets the InvokeVirtual calls tell an exact LinearRing from a managed
        /// subclass.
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
        /// Wraps an existing Java LinearRing; transfer says whether the wrapper takes over the
        /// reference.
        /// </summary>
        protected LinearRing(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='LinearRing']/constructor[@name='LinearRing' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        public unsafe LinearRing() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when the runtime has already bound this wrapper to one,
            // as happens when Java constructed the object first.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing the runtime type lets a managed subclass be created through its own Java
            // counterpart instead of a plain LinearRing.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='LinearRing']/constructor[@name='LinearRing' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.yandex.mapkit.geometry.Point&gt;']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        public unsafe LinearRing(System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> points) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the empty constructor, so an already bound wrapper never builds
            // a second Java ring from points.
            if (Handle != IntPtr.Zero)
                return;

            // Builds a Java list holding the points and returns a local reference to it that this
            // constructor owns and must delete.
            IntPtr native_points = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.ToLocalJniHandle(points);
            try
            {

                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_points);
                const string __id = "(Ljava/util/List;)V";
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                // The new object's local reference is handed to this wrapper, which keeps its own
                // reference for its lifetime.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Deletes the temporary list reference whether or not construction threw. The
                // reference is only needed for the call itself, and keeping it would hold a JNI
                // local reference slot until the native frame ends.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_points);
                // Keeps the caller's managed list reachable until the Java list built from it has
                // been used.
                global::System.GC.KeepAlive(points);
            }
        }

        public static unsafe string NativeName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='LinearRing']/method[@name='getNativeName' and count(parameter)=0]"
            [global::Android.Runtime.Register("getNativeName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getNativeName.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetString copies the Java string into a managed string and frees the local
                // reference it was given.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached getPoints callback; the static field keeps the delegate from being collected
        /// while Java can still call through it.
        /// </summary>
        static Delegate? cb_getPoints;
#pragma warning disable 0169
        /// <summary>
        /// Named as the handler in the Register attribute on Points. The runtime asks it for a
        /// delegate when registering native methods for a managed subclass that overrides Points.
        /// </summary>
        static Delegate GetGetPointsHandler()
        {
            // Created on the first request; JNINativeWrapper wraps n_GetPoints so managed
            // exceptions are handled at the JNI boundary.
            if (cb_getPoints == null)
                cb_getPoints = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPoints);
            return cb_getPoints;
        }

        /// <summary>
        /// Entry point Java reaches when getPoints is called on the Java side of a managed
        /// subclass; it returns a JNI list reference.
        /// </summary>
        static IntPtr n_GetPoints(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer of the Java this; DoNotTransfer because the incoming
            // reference belongs to the calling JNI frame.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.LinearRing>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed Points, which may be an override, and converts the returned IList
            // into a new Java list reference for Java.
            return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.ToLocalJniHandle(__this.Points);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> Points
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='LinearRing']/method[@name='getPoints' and count(parameter)=0]"
            [global::Android.Runtime.Register("getPoints", "()Ljava/util/List;", "GetGetPointsHandler")]
            get
            {
                const string __id = "getPoints.()Ljava/util/List;";
                // On an exact LinearRing this calls getPoints virtually. On a managed subclass it
                // calls the Java implementation non-virtually, so an override reading base.Points
                // does not loop back through n_GetPoints. Every read makes a new Java call and a
                // new list wrapper.
                return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached serialize callback, kept alive for the same reason as cb_getPoints.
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
        /// Entry point Java calls for serialize on a managed subclass instance.
        /// </summary>
        static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_(IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.LinearRing>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the raw archive reference as an IArchive without taking ownership, since the
            // caller's frame still owns it.
            var archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(native_archive, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the most-derived managed Serialize.
            __this.Serialize(archive);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='LinearRing']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
        [global::Android.Runtime.Register("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
        public virtual unsafe void Serialize(global::Com.Yandex.Runtime.Bindings.IArchive archive)
        {
            const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object)archive).Handle);
                // Same virtual or non-virtual choice as Points, so base.Serialize from an override
                // reaches the Java serialize.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the archive wrapper alive until Java returns, so its Java object is not
                // released during the call.
                global::System.GC.KeepAlive(archive);
            }
        }
    }
}
