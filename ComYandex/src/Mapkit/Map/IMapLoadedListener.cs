/*
 * Declares the single callback of Java com/yandex/mapkit/map/MapLoadedListener, OnMapLoaded, which
 * receives a MapLoadStatistics object and returns nothing, as the V at the end of its signature
 * shows.
 */
namespace Com.Yandex.Mapkit.Map
{
    [global::Android.Runtime.Register("com/yandex/mapkit/map/MapLoadedListener", "", "Com.Yandex.Mapkit.Map.IMapLoadedListenerInvoker")]
    public interface IMapLoadedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("onMapLoaded", "(Lcom/yandex/mapkit/map/MapLoadStatistics;)V", "GetOnMapLoaded_Lcom_yandex_mapkit_map_MapLoadStatistics_Handler:Com.Yandex.Mapkit.Map.IMapLoadedListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapLoaded(MapLoadStatistics p0);
    }
}
