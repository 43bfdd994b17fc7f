/*
 * Declares the drag callbacks of Java com/yandex/mapkit/map/MapObjectDragListener, the type passed
 * to IMapObject.SetDragListener. OnMapObjectDragStart and OnMapObjectDragEnd receive only the
 * object. OnMapObjectDrag also gets a geometry Point, hence the Com.Yandex.Mapkit.Geometry import.
 */
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map
{
    [global::Android.Runtime.Register("com/yandex/mapkit/map/MapObjectDragListener", "", "Com.Yandex.Mapkit.Map.IMapObjectDragListenerInvoker")]
    public interface IMapObjectDragListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// All three callbacks return void (V in their signatures), so a handler cannot affect the
        /// drag through a return value.
        /// </summary>
        [global::Android.Runtime.Register("onMapObjectDrag", "(Lcom/yandex/mapkit/map/MapObject;Lcom/yandex/mapkit/geometry/Point;)V", "GetOnMapObjectDrag_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IMapObjectDragListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapObjectDrag(IMapObject p0, Point p1);

        [global::Android.Runtime.Register("onMapObjectDragEnd", "(Lcom/yandex/mapkit/map/MapObject;)V", "GetOnMapObjectDragEnd_Lcom_yandex_mapkit_map_MapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectDragListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapObjectDragEnd(IMapObject p0);

        [global::Android.Runtime.Register("onMapObjectDragStart", "(Lcom/yandex/mapkit/map/MapObject;)V", "GetOnMapObjectDragStart_Lcom_yandex_mapkit_map_MapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectDragListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapObjectDragStart(IMapObject p0);
    }
}
