/*
 * Extends the bound location-manager interface with one extra Java call, setLocation, which takes
 * a Location. Every ILocationManager member is inherited.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Location
{
    [Android.Runtime.Register ("com/yandex/mapkit/location/DummyLocationManager", "", "Com.Yandex.Mapkit.Location.IDummyLocationManagerInvoker")]
    public interface IDummyLocationManager : ILocationManager, IJavaObject {

        [Register ("setLocation", "(Lcom/yandex/mapkit/location/Location;)V", "GetSetLocation_Lcom_yandex_mapkit_location_Location_Handler:Com.Yandex.Mapkit.Location.IDummyLocationManagerInvoker, AppAndroidYandexMapLite")]
        void SetLocation (Com.Yandex.Mapkit.Location.Location p0);

    }
}
