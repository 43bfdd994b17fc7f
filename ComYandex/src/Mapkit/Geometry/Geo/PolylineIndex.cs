/*
 * Binds a Java polyline-index interface to .NET, exposing two overloads that return the closest
 * polyline position to a point. One overload takes a Priority and a double, and the other takes
 * two nullable polyline positions and a double. The Register attributes tie each member to its
 * Java name and JNI signature. The nested Priority type wraps a Java enum: its constants, valueOf
 * and values all go through one static JniPeerMembers table keyed by the Java class path. Each
 * local reference returned from Java is passed with TransferLocalRef, so the managed wrapper takes
 * ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry.Geo
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']"
    [Register("com/yandex/mapkit/geometry/geo/PolylineIndex", "", "Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndexInvoker")]
    public partial interface IPolylineIndex : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/method[@name='closestPolylinePosition' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.geo.PolylineIndex.Priority'] and parameter[3][@type='double']]"
        [Register("closestPolylinePosition", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/geo/PolylineIndex$Priority;D)Lcom/yandex/mapkit/geometry/PolylinePosition;", "GetClosestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_DHandler:Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndexInvoker, AppAndroidYandexMapLite")]
        PolylinePosition? ClosestPolylinePosition(global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority p1, double p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/method[@name='closestPolylinePosition' and count(parameter)=4 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[3][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[4][@type='double']]"
        [Register("closestPolylinePosition", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/PolylinePosition;Lcom/yandex/mapkit/geometry/PolylinePosition;D)Lcom/yandex/mapkit/geometry/PolylinePosition;", "GetClosestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_DHandler:Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndexInvoker, AppAndroidYandexMapLite")]
        PolylinePosition? ClosestPolylinePosition(global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p1, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p2, double p3);

        // Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/class[@name='Priority']"
        [Register("com/yandex/mapkit/geometry/geo/PolylineIndex$Priority", DoNotGenerateAcw = true)]
        public sealed partial class Priority : global::Java.Lang.Enum
        {

            // Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/class[@name='Priority']/field[@name='CLOSEST_TO_RAW_POINT']"
            [Register("CLOSEST_TO_RAW_POINT")]
            public static global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority ClosestToRawPoint
            {
                get
                {
                    // The lookup key joins the Java field name and its JNI type signature. The
                    // local reference returned is handed to GetObject with TransferLocalRef, so
                    // the wrapper owns and releases it; the null-forgiving operator asserts that a
                    // value came back.
                    return GetObject<IPolylineIndex.Priority>(_members.StaticFields.GetObjectValue("CLOSEST_TO_RAW_POINT.Lcom/yandex/mapkit/geometry/geo/PolylineIndex$Priority;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/class[@name='Priority']/field[@name='CLOSEST_TO_START']"
            [Register("CLOSEST_TO_START")]
            public static global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority ClosestToStart
            {
                get
                {
                    // Same pattern as ClosestToRawPoint, reading the CLOSEST_TO_START constant
                    // instead.
                    return GetObject<IPolylineIndex.Priority>(_members.StaticFields.GetObjectValue("CLOSEST_TO_START.Lcom/yandex/mapkit/geometry/geo/PolylineIndex$Priority;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// The "new" modifier hides the base enum's class_ref, so code in this assembly gets
            /// the Priority Java class handle rather than the one for java/lang/Enum.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hands the base binding this type's member table, so inherited Java calls resolve
            /// against the Priority class.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Referenced from generated code.")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Together with ThresholdType, reports to the base binding which Java class and
            /// managed type this wrapper is bound to.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used when wrapping an existing Java handle, for example by GetObject; transfer
            /// states whether the wrapper takes over the reference. It is internal, so code outside
            /// this assembly obtains instances through the static properties, ValueOf or Values.
            /// </summary>
            internal Priority(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/class[@name='Priority']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/geometry/geo/PolylineIndex$Priority;", "")]
            public static unsafe global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority ValueOf(string? name)
            {
                // Creates a Java string as a local reference that must be freed after the call.
                IntPtr native_name = JNIEnv.NewString(name);
                // The finally block releases the string even if the Java call throws, as
                // Enum.valueOf does for a name with no matching constant.
                try
                {
                    // A one-slot stack buffer holds the single argument without a heap allocation.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    // The key pairs the method name with its JNI signature so that the static
                    // method is resolved on the Priority class.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/geometry/geo/PolylineIndex$Priority;", __args);
                    // The returned local reference is transferred to the wrapper, so it is not
                    // deleted here.
                    return GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/class[@name='Priority']/method[@name='values' and count(parameter)=0]"
            [Register("values", "()[Lcom/yandex/mapkit/geometry/geo/PolylineIndex$Priority;", "")]
            public static unsafe global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority[] Values()
            {
            const string __id = "values.()[Lcom/yandex/mapkit/geometry/geo/PolylineIndex$Priority;";
                    // The argument pointer is null because values takes no parameters.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // Converts the Java array into a managed Priority array, taking ownership of
                    // the array's local reference; the element type tells GetArray how to wrap
                    // each entry.
                    return (global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority));
            }

            /// <summary>
            /// Shared by every member of Priority above. It pairs the Java class path with the
            /// managed type, which is the basis for all of their field and method lookups.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/yandex/mapkit/geometry/geo/PolylineIndex$Priority", typeof(Priority));
        }

    }
}
