/*
 * Declares the one callback of Java com/yandex/mapkit/map/MapObjectTapListener, the type that
 * IMapObject.AddTapListener and RemoveTapListener accept.
 */
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map
{
    [global::Android.Runtime.Register("com/yandex/mapkit/map/MapObjectTapListener", "", "Com.Yandex.Mapkit.Map.IMapObjectTapListenerInvoker")]
    public interface IMapObjectTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Unlike the IInputListener callbacks, this one returns a Java boolean (Z), so the
        /// implementation's true or false goes back to the Java caller.
        /// </summary>
        [global::Android.Runtime.Register("onMapObjectTap", "(Lcom/yandex/mapkit/map/MapObject;Lcom/yandex/mapkit/geometry/Point;)Z", "GetOnMapObjectTap_Lcom_yandex_mapkit_map_MapObject_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IMapObjectTapListenerInvoker, AppAndroidYandexMapLite")]
        bool OnMapObjectTap(IMapObject p0, Point p1);
    }
}
