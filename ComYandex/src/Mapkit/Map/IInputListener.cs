/*
 * Declares the Java com/yandex/mapkit/map/InputListener callbacks for taps on the map. OnMapTap
 * and OnMapLongTap each get the IMap and a geometry Point and return void, so an implementation
 * cannot report back whether it handled the tap. Point comes from Com.Yandex.Mapkit.Geometry,
 * hence the import.
 */
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map
{
    [global::Android.Runtime.Register("com/yandex/mapkit/map/InputListener", "", "Com.Yandex.Mapkit.Map.IInputListenerInvoker")]
    public interface IInputListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("onMapLongTap", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/geometry/Point;)V", "GetOnMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IInputListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapLongTap(IMap p0, Point p1);

        [global::Android.Runtime.Register("onMapTap", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/geometry/Point;)V", "GetOnMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IInputListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapTap(IMap p0, Point p1);
    }
}
