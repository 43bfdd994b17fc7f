/*
 * Declares the C# face of Java com/yandex/mapkit/map/MapObjectCollection, a container whose Add
 * methods each return the new map object through its own interface. Placemarks can be built from
 * an image, animated image, animated model or view provider, optionally with an IconStyle or
 * ModelStyle, or left empty. Batch forms take and return lists. AddCollection returns another
 * IMapObjectCollection, so collections can nest. The Geometry, Image, Model and Ui_view imports
 * supply the argument types these overloads need.
 */
using System.Collections.Generic;
using Com.Yandex.Mapkit.Geometry;
using Com.Yandex.Runtime.Image;
using Com.Yandex.Runtime.Model;
using Com.Yandex.Runtime.Ui_view;

namespace Com.Yandex.Mapkit.Map
{
    /// <summary>
    /// Because it extends IMapObject, a collection has the same Visible, ZIndex, UserData and
    /// tap-listener members as any single map object.
    /// </summary>
    [global::Android.Runtime.Register("com/yandex/mapkit/map/MapObjectCollection", "", "Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker")]
    public interface IMapObjectCollection : IBaseMapObjectCollection, IMapObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The JNI signature (Circle, I, F, I) shows that p1 and p3 are Java ints and p2 a Java
        /// float. The returned Java CircleMapObject is exposed as ICircleMapObject.
        /// </summary>
        [global::Android.Runtime.Register("addCircle", "(Lcom/yandex/mapkit/geometry/Circle;IFI)Lcom/yandex/mapkit/map/CircleMapObject;", "GetAddCircle_Lcom_yandex_mapkit_geometry_Circle_IFIHandler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        ICircleMapObject AddCircle(Circle p0, int p1, float p2, int p3);

        /// <summary>
        /// Takes an IClusterListener and returns IClusterizedPlacemarkCollection, which is a
        /// different collection type from the one AddCollection returns.
        /// </summary>
        [global::Android.Runtime.Register("addClusterizedPlacemarkCollection", "(Lcom/yandex/mapkit/map/ClusterListener;)Lcom/yandex/mapkit/map/ClusterizedPlacemarkCollection;", "GetAddClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IClusterizedPlacemarkCollection AddClusterizedPlacemarkCollection(IClusterListener p0);

        /// <summary>
        /// Takes no arguments and returns IMapObjectCollection, the same interface as the receiver;
        /// this is what lets collections nest.
        /// </summary>
        [global::Android.Runtime.Register("addCollection", "()Lcom/yandex/mapkit/map/MapObjectCollection;", "GetAddCollectionHandler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IMapObjectCollection AddCollection();

        /// <summary>
        /// Takes only a Point, with no image or style argument. AddPlacemark(Point) below has the
        /// same signature shape under a different Java name.
        /// </summary>
        [global::Android.Runtime.Register("addEmptyPlacemark", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarkMapObject AddEmptyPlacemark(Point p0);

        /// <summary>
        /// Java uses java/util/List for both the argument and the result. The JNI signature carries
        /// no element type, so IList&lt;Point&gt; in and IList&lt;IPlacemarkMapObject&gt; out come
        /// only from this C# declaration.
        /// </summary>
        [global::Android.Runtime.Register("addEmptyPlacemarks", "(Ljava/util/List;)Ljava/util/List;", "GetAddEmptyPlacemarks_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IList<IPlacemarkMapObject> AddEmptyPlacemarks(IList<Point> p0);

        [global::Android.Runtime.Register("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarkMapObject AddPlacemark(Point p0);

        /// <summary>
        /// In this interface the animated-image overload always takes an IconStyle; there is no
        /// form with only a Point and an AnimatedImageProvider.
        /// </summary>
        [global::Android.Runtime.Register("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarkMapObject AddPlacemark(Point p0, AnimatedImageProvider p1, IconStyle p2);

        /// <summary>
        /// The static-image overloads exist with and without an IconStyle. Each registers its own
        /// Java signature under the one name addPlacemark.
        /// </summary>
        [global::Android.Runtime.Register("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/ImageProvider;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarkMapObject AddPlacemark(Point p0, ImageProvider p1);

        [global::Android.Runtime.Register("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarkMapObject AddPlacemark(Point p0, ImageProvider p1, IconStyle p2);

        /// <summary>
        /// This is the only overload that takes a ModelStyle instead of an IconStyle, and it pairs
        /// it with an AnimatedModelProvider from Com.Yandex.Runtime.Model.
        /// </summary>
        [global::Android.Runtime.Register("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarkMapObject AddPlacemark(Point p0, AnimatedModelProvider p1, ModelStyle p2);

        /// <summary>
        /// ViewProvider comes from Com.Yandex.Runtime.Ui_view. As with static images, there is one
        /// form with an IconStyle and one without.
        /// </summary>
        [global::Android.Runtime.Register("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/ui_view/ViewProvider;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarkMapObject AddPlacemark(Point p0, ViewProvider p1);

        [global::Android.Runtime.Register("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarkMapObject AddPlacemark(Point p0, ViewProvider p1, IconStyle p2);

        /// <summary>
        /// One ImageProvider and one IconStyle are passed for the whole list of points in p0, so
        /// points that need different icons need separate AddPlacemark calls.
        /// </summary>
        [global::Android.Runtime.Register("addPlacemarks", "(Ljava/util/List;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Ljava/util/List;", "GetAddPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IList<IPlacemarkMapObject> AddPlacemarks(IList<Point> p0, ImageProvider p1, IconStyle p2);

        /// <summary>
        /// Polygon comes from Com.Yandex.Mapkit.Geometry. Only the geometry is passed, with no
        /// style arguments.
        /// </summary>
        [global::Android.Runtime.Register("addPolygon", "(Lcom/yandex/mapkit/geometry/Polygon;)Lcom/yandex/mapkit/map/PolygonMapObject;", "GetAddPolygon_Lcom_yandex_mapkit_geometry_Polygon_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPolygonMapObject AddPolygon(Polygon p0);

        /// <summary>
        /// This signature differs from the overload below only by the missing Polyline parameter;
        /// both return IPolylineMapObject.
        /// </summary>
        [global::Android.Runtime.Register("addPolyline", "()Lcom/yandex/mapkit/map/PolylineMapObject;", "GetAddPolylineHandler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPolylineMapObject AddPolyline();

        [global::Android.Runtime.Register("addPolyline", "(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/map/PolylineMapObject;", "GetAddPolyline_Lcom_yandex_mapkit_geometry_Polyline_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPolylineMapObject AddPolyline(Polyline p0);

        /// <summary>
        /// Exposed as a method rather than a property; the Java name placemarksStyler has no get
        /// prefix. It returns an IPlacemarksStyler.
        /// </summary>
        [global::Android.Runtime.Register("placemarksStyler", "()Lcom/yandex/mapkit/map/PlacemarksStyler;", "GetPlacemarksStylerHandler:Com.Yandex.Mapkit.Map.IMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
        IPlacemarksStyler PlacemarksStyler();
    }
}
