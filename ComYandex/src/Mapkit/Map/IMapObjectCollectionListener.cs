/*
 * Declares the Java com/yandex/mapkit/map/MapObjectCollectionListener callbacks for changes to a
 * collection's contents: added, removed and updated. All three receive the affected object as the
 * base IMapObject and return void. An implementation that needs a specific kind, such as a
 * placemark, must test or cast the argument itself.
 */
namespace Com.Yandex.Mapkit.Map
{
    [global::Android.Runtime.Register("com/yandex/mapkit/map/MapObjectCollectionListener", "", "Com.Yandex.Mapkit.Map.IMapObjectCollectionListenerInvoker")]
    public interface IMapObjectCollectionListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("onMapObjectAdded", "(Lcom/yandex/mapkit/map/MapObject;)V", "GetOnMapObjectAdded_Lcom_yandex_mapkit_map_MapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapObjectAdded(IMapObject p0);

        [global::Android.Runtime.Register("onMapObjectRemoved", "(Lcom/yandex/mapkit/map/MapObject;)V", "GetOnMapObjectRemoved_Lcom_yandex_mapkit_map_MapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapObjectRemoved(IMapObject p0);

        /// <summary>
        /// Has the same single-argument (MapObject)V signature as the added and removed callbacks,
        /// so the three callbacks can be told apart only by which method is called.
        /// </summary>
        [global::Android.Runtime.Register("onMapObjectUpdated", "(Lcom/yandex/mapkit/map/MapObject;)V", "GetOnMapObjectUpdated_Lcom_yandex_mapkit_map_MapObject_Handler:Com.Yandex.Mapkit.Map.IMapObjectCollectionListenerInvoker, AppAndroidYandexMapLite")]
        void OnMapObjectUpdated(IMapObject p0);
    }
}
