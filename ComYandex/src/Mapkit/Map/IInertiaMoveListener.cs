/*
 * Declares the callbacks of Java com/yandex/mapkit/map/InertiaMoveListener, one each for start,
 * finish and cancel of an inertia move. Implementers must also satisfy IJavaObject and
 * IJavaPeerable, the interfaces Xamarin.Android requires of objects that have a Java peer.
 */
namespace Com.Yandex.Mapkit.Map
{
    [global::Android.Runtime.Register("com/yandex/mapkit/map/InertiaMoveListener", "", "Com.Yandex.Mapkit.Map.IInertiaMoveListenerInvoker")]
    public interface IInertiaMoveListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// All three methods share the JNI shape (Map, CameraPosition)V and differ only by Java
        /// name. The trailing V means the Java caller expects no result back.
        /// </summary>
        [global::Android.Runtime.Register("onCancel", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V", "GetOnCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Handler:Com.Yandex.Mapkit.Map.IInertiaMoveListenerInvoker, AppAndroidYandexMapLite")]
        void OnCancel(IMap p0, CameraPosition p1);

        [global::Android.Runtime.Register("onFinish", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V", "GetOnFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Handler:Com.Yandex.Mapkit.Map.IInertiaMoveListenerInvoker, AppAndroidYandexMapLite")]
        void OnFinish(IMap p0, CameraPosition p1);

        [global::Android.Runtime.Register("onStart", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V", "GetOnStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Handler:Com.Yandex.Mapkit.Map.IInertiaMoveListenerInvoker, AppAndroidYandexMapLite")]
        void OnStart(IMap p0, CameraPosition p1);
    }
}
