/*
 * Declares the Java com/yandex/mapkit/map/MapObjectVisitor contract, with one callback per kind of
 * map object. Single objects (circles, placemarks, polygons and polylines) each get a void
 * OnXVisited call. Plain and clusterized collections each get a start and end pair. The start
 * method returns a Java boolean (Z) to the caller, and the end method returns nothing.
 */
namespace Com.Yandex.Mapkit.Map
{
    [global::Android.Runtime.Register("com/yandex/mapkit/map/MapObjectVisitor", "", "Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker")]
    public interface IMapObjectVisitor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Circles arrive as ICircleMapObject, the same type that IMapObjectCollection.AddCircle
        /// returns.
        /// </summary>
        [global::Android.Runtime.Register("onCircleVisited", "(Lcom/yandex/mapkit/map/CircleMapObject;)V", "GetOnCircleVisited_Lcom_yandex_mapkit_map_CircleMapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
        void OnCircleVisited(ICircleMapObject p0);

        [global::Android.Runtime.Register("onClusterizedCollectionVisitEnd", "(Lcom/yandex/mapkit/map/ClusterizedPlacemarkCollection;)V", "GetOnClusterizedCollectionVisitEnd_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
        void OnClusterizedCollectionVisitEnd(IClusterizedPlacemarkCollection p0);

        /// <summary>
        /// Returns a boolean to the Java caller, unlike the matching end method; what the caller
        /// does with the value is decided on the Java side.
        /// </summary>
        [global::Android.Runtime.Register("onClusterizedCollectionVisitStart", "(Lcom/yandex/mapkit/map/ClusterizedPlacemarkCollection;)Z", "GetOnClusterizedCollectionVisitStart_Lcom_yandex_mapkit_map_ClusterizedPlacemarkCollection_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
        bool OnClusterizedCollectionVisitStart(IClusterizedPlacemarkCollection p0);

        [global::Android.Runtime.Register("onCollectionVisitEnd", "(Lcom/yandex/mapkit/map/MapObjectCollection;)V", "GetOnCollectionVisitEnd_Lcom_yandex_mapkit_map_MapObjectCollection_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
        void OnCollectionVisitEnd(IMapObjectCollection p0);

        /// <summary>
        /// Has the same start/end shape as the clusterized pair above, but for
        /// IMapObjectCollection, the type AddCollection returns.
        /// </summary>
        [global::Android.Runtime.Register("onCollectionVisitStart", "(Lcom/yandex/mapkit/map/MapObjectCollection;)Z", "GetOnCollectionVisitStart_Lcom_yandex_mapkit_map_MapObjectCollection_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
        bool OnCollectionVisitStart(IMapObjectCollection p0);

        /// <summary>
        /// Receives the placemark as IPlacemarkMapObject, the interface that every AddPlacemark and
        /// AddEmptyPlacemark overload in IMapObjectCollection returns.
        /// </summary>
        [global::Android.Runtime.Register("onPlacemarkVisited", "(Lcom/yandex/mapkit/map/PlacemarkMapObject;)V", "GetOnPlacemarkVisited_Lcom_yandex_mapkit_map_PlacemarkMapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
        void OnPlacemarkVisited(IPlacemarkMapObject p0);

        [global::Android.Runtime.Register("onPolygonVisited", "(Lcom/yandex/mapkit/map/PolygonMapObject;)V", "GetOnPolygonVisited_Lcom_yandex_mapkit_map_PolygonMapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
        void OnPolygonVisited(IPolygonMapObject p0);

        /// <summary>
        /// Polylines arrive as IPolylineMapObject, the type both AddPolyline overloads return.
        /// </summary>
        [global::Android.Runtime.Register("onPolylineVisited", "(Lcom/yandex/mapkit/map/PolylineMapObject;)V", "GetOnPolylineVisited_Lcom_yandex_mapkit_map_PolylineMapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectVisitorInvoker, AppAndroidYandexMapLite")]
        void OnPolylineVisited(IPolylineMapObject p0);
    }
}
