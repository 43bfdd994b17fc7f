/*
 * Exposes a set of static Java geometry routines to C# by forwarding each call over JNI to the
 * Java class GeometryGeo. Each static method follows the same path. It packs its arguments into a
 * stack-allocated JniArgumentValue array, turning object wrappers into Java handles and null into
 * a Java null. It then invokes the Java method found by its name-and-signature key in the shared
 * _members table, and finally wraps or returns the result. Object results become managed wrappers
 * that take over the returned local reference, and double results come back as they are.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='GeometryGeo']"
    [global::Android.Runtime.Register("com/yandex/mapkit/geometry/GeometryGeo", DoNotGenerateAcw = true)]
    public class GeometryGeo : global::Java.Lang.Object
    {
        /// <summary>
        /// Per-class table that looks up and caches the JNI class and method IDs for GeometryGeo.
        /// Every __id string below is a key into it, made of the Java method name, a dot and the
        /// JNI signature, so a key that does not match the Java method exactly fails when it is
        /// first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/yandex/mapkit/geometry/GeometryGeo", typeof(GeometryGeo));

        /// <summary>
        /// Raw JNI class handle taken from the shared table, for code that needs the jclass
        /// directly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives the inherited Java.Lang.Object members this class's table, so their lookups
        /// resolve against GeometryGeo rather than a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this marks where the bound Java class ends. The runtime
        /// compares an instance's type against it to choose virtual or non-virtual dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type paired with ThresholdClass; an instance whose runtime type differs from
        /// it is treated as a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer decides whether
        /// the wrapper takes over the reference or only refers to it.
        /// </summary>
        protected GeometryGeo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='GeometryGeo']/constructor[@name='GeometryGeo' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
        public unsafe GeometryGeo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java created the object first and the runtime is binding a managed peer to it,
            // Handle is already set here. Creating another Java object would leave the wrapper
            // pointing at the wrong one.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing the runtime type of this lets a managed subclass be created through its own
            // Java counterpart; null is the empty argument list of ()V.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The new local reference passes to this wrapper, which keeps its own reference to the
            // Java object for as long as it lives.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Second half of the two-step create, given the same signature and arguments as
            // StartCreateInstance; it follows SetHandle because it works on this wrapper.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='GeometryGeo']/method[@name='advancePolylinePosition' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline'] and parameter[2][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[3][@type='double']]"
        [global::Android.Runtime.Register("advancePolylinePosition", "(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;D)Lcom/yandex/mapkit/geometry/PolylinePosition;", "")]
        public static unsafe global::Com.Yandex.Mapkit.Geometry.PolylinePosition? AdvancePolylinePosition(global::Com.Yandex.Mapkit.Geometry.Polyline p0, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p1, double p2)
        {
            // Cache key: the name advancePolylinePosition, then a signature taking a Polyline, a
            // PolylinePosition and a double (D) and returning a PolylinePosition.
            const string __id = "advancePolylinePosition.(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;D)Lcom/yandex/mapkit/geometry/PolylinePosition;";
            try
            {
                // The buffer lives on the stack for this call only, which is enough because the
                // JNI call reads it before returning.
                var __args = stackalloc JniArgumentValue[3];
                // A null wrapper becomes IntPtr.Zero, so the Java method receives null for that
                // argument.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                // Calls the static Java method through the cached method ID and gets back a JNI
                // reference to the result.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetObject takes over the returned local reference and yields a managed
                // PolylinePosition, or null for a null reference, which matches the nullable
                // return type.
                return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both wrappers reachable until the Java call is over. Without this, the
                // collector could finalize a wrapper right after its handle was read and release
                // the Java object while Java still uses it.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='GeometryGeo']/method[@name='closestPoint' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.Segment']]"
        [global::Android.Runtime.Register("closestPoint", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Segment;)Lcom/yandex/mapkit/geometry/Point;", "")]
        public static unsafe global::Com.Yandex.Mapkit.Geometry.Point ClosestPoint(global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Mapkit.Geometry.Segment? p1)
        {
            // Same key layout: closestPoint taking a Point and a Segment and returning a Point.
            const string __id = "closestPoint.(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Segment;)Lcom/yandex/mapkit/geometry/Point;";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps the returned Java Point as a managed Point that takes over the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='GeometryGeo']/method[@name='course' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.Point']]"
        [global::Android.Runtime.Register("course", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)D", "")]
        public static unsafe double Course(global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
        {
            // Key for course: two Points in, a double (D) out.
            const string __id = "course.(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)D";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // InvokeDoubleMethod returns the Java double by value, so there is no reference to
                // wrap or release.
                var __rm = _members.StaticMethods.InvokeDoubleMethod(__id, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='GeometryGeo']/method[@name='distance' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.Point']]"
        [global::Android.Runtime.Register("distance", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)D", "")]
        public static unsafe double Distance(global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
        {
            // Key for distance, with the same two-Point-in, double-out signature as course; only
            // the method name tells the two apart.
            const string __id = "distance.(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)D";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.StaticMethods.InvokeDoubleMethod(__id, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='GeometryGeo']/method[@name='pointOnSegmentByFactor' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Segment'] and parameter[2][@type='double']]"
        [global::Android.Runtime.Register("pointOnSegmentByFactor", "(Lcom/yandex/mapkit/geometry/Segment;D)Lcom/yandex/mapkit/geometry/Point;", "")]
        public static unsafe global::Com.Yandex.Mapkit.Geometry.Point PointOnSegmentByFactor(global::Com.Yandex.Mapkit.Geometry.Segment? p0, double p1)
        {
            // Key for pointOnSegmentByFactor: a Segment and a double in, a Point out.
            const string __id = "pointOnSegmentByFactor.(Lcom/yandex/mapkit/geometry/Segment;D)Lcom/yandex/mapkit/geometry/Point;";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // p1 crosses JNI as a raw double by value.
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wrapped the same way as in ClosestPoint, taking over the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only p0 is an object, so it alone needs keeping alive; the double has no managed
                // wrapper.
                global::System.GC.KeepAlive(p0);
            }
        }
    }
}
