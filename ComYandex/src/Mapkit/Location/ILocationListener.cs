/*
 * Binds the Java location callback with two void methods, one receiving a LocationStatus and one a
 * Location. ILocationManager's RequestSingleUpdate, SubscribeForLocationUpdates and Unsubscribe
 * all accept this listener type.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Location
{
    [Android.Runtime.Register ("com/yandex/mapkit/location/LocationListener", "", "Com.Yandex.Mapkit.Location.ILocationListenerInvoker")]
    public interface ILocationListener : IJavaObject {

        [Register ("onLocationStatusUpdated", "(Lcom/yandex/mapkit/location/LocationStatus;)V", "GetOnLocationStatusUpdated_Lcom_yandex_mapkit_location_LocationStatus_Handler:Com.Yandex.Mapkit.Location.ILocationListenerInvoker, AppAndroidYandexMapLite")]
        void OnLocationStatusUpdated (Com.Yandex.Mapkit.Location.LocationStatus p0);

        [Register ("onLocationUpdated", "(Lcom/yandex/mapkit/location/Location;)V", "GetOnLocationUpdated_Lcom_yandex_mapkit_location_Location_Handler:Com.Yandex.Mapkit.Location.ILocationListenerInvoker, AppAndroidYandexMapLite")]
        void OnLocationUpdated (Com.Yandex.Mapkit.Location.Location p0);

    }
}
