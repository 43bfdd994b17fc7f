/*
 * Binds a Java tap callback whose OnObjectTap receives an IGeoObjectTapEvent and returns a bool,
 * matching the PPL_Z marshal shape.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Layers
{
    [Android.Runtime.Register ("com/yandex/mapkit/layers/GeoObjectTapListener", "", "Com.Yandex.Mapkit.Layers.IGeoObjectTapListenerInvoker")]
    public interface IGeoObjectTapListener : IJavaObject {

        [Register ("onObjectTap", "(Lcom/yandex/mapkit/layers/GeoObjectTapEvent;)Z", "GetOnObjectTap_Lcom_yandex_mapkit_layers_GeoObjectTapEvent_Handler:Com.Yandex.Mapkit.Layers.IGeoObjectTapListenerInvoker, AppAndroidYandexMapLite")]
        bool OnObjectTap (Com.Yandex.Mapkit.Layers.IGeoObjectTapEvent p0);

    }
}
