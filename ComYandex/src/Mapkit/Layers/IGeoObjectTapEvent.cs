/*
 * Binds a Java tap event that carries the tapped GeoObject, a validity flag, and a selection flag
 * that can be both read and written.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Layers
{
    [Android.Runtime.Register ("com/yandex/mapkit/layers/GeoObjectTapEvent", "", "Com.Yandex.Mapkit.Layers.IGeoObjectTapEventInvoker")]
    public interface IGeoObjectTapEvent : IJavaObject {

        Com.Yandex.Mapkit.GeoObject GeoObject {
            [Register ("getGeoObject", "()Lcom/yandex/mapkit/GeoObject;", "GetGetGeoObjectHandler:Com.Yandex.Mapkit.Layers.IGeoObjectTapEventInvoker, AppAndroidYandexMapLite")] get;
        }

        bool IsValid {
            [Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Layers.IGeoObjectTapEventInvoker, AppAndroidYandexMapLite")] get;
        }

        /// <summary>
        /// Selected is the only read-write property here: its getter binds isSelected ()Z and its
        /// setter binds setSelected (Z)V, each through its own handler.
        /// </summary>
        bool Selected {
            [Register ("isSelected", "()Z", "GetIsSelectedHandler:Com.Yandex.Mapkit.Layers.IGeoObjectTapEventInvoker, AppAndroidYandexMapLite")] get;
            [Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler:Com.Yandex.Mapkit.Layers.IGeoObjectTapEventInvoker, AppAndroidYandexMapLite")] set;
        }

    }
}
