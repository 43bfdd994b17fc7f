/*
 * Binds the Java location-manager interface. It lets callers ask for a single update, subscribe or
 * unsubscribe an ILocationListener, and suspend or resume the manager. Listener-taking calls pass
 * the listener as a Java reference.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Location
{
    [Android.Runtime.Register ("com/yandex/mapkit/location/LocationManager", "", "Com.Yandex.Mapkit.Location.ILocationManagerInvoker")]
    public interface ILocationManager : IJavaObject {

        [Register ("requestSingleUpdate", "(Lcom/yandex/mapkit/location/LocationListener;)V", "GetRequestSingleUpdate_Lcom_yandex_mapkit_location_LocationListener_Handler:Com.Yandex.Mapkit.Location.ILocationManagerInvoker, AppAndroidYandexMapLite")]
        void RequestSingleUpdate (Com.Yandex.Mapkit.Location.ILocationListener p0);

        [Register ("resume", "()V", "GetResumeHandler:Com.Yandex.Mapkit.Location.ILocationManagerInvoker, AppAndroidYandexMapLite")]
        void Resume ();

        /// <summary>
        /// The JNI signature (DJDZ…FilteringMode;…LocationListener;)V lists a double, long, double,
        /// boolean, FilteringMode and listener, matching p0 to p5 in order. Parameters are bound by
        /// position, so reordering them here without changing the signature would mismatch the Java
        /// call.
        /// </summary>
        [Register ("subscribeForLocationUpdates", "(DJDZLcom/yandex/mapkit/location/FilteringMode;Lcom/yandex/mapkit/location/LocationListener;)V", "GetSubscribeForLocationUpdates_DJDZLcom_yandex_mapkit_location_FilteringMode_Lcom_yandex_mapkit_location_LocationListener_Handler:Com.Yandex.Mapkit.Location.ILocationManagerInvoker, AppAndroidYandexMapLite")]
        void SubscribeForLocationUpdates (double p0, long p1, double p2, bool p3, Com.Yandex.Mapkit.Location.FilteringMode p4, Com.Yandex.Mapkit.Location.ILocationListener p5);

        [Register ("suspend", "()V", "GetSuspendHandler:Com.Yandex.Mapkit.Location.ILocationManagerInvoker, AppAndroidYandexMapLite")]
        void Suspend ();

        /// <summary>
        /// Takes the same ILocationListener type that RequestSingleUpdate and
        /// SubscribeForLocationUpdates accept.
        /// </summary>
        [Register ("unsubscribe", "(Lcom/yandex/mapkit/location/LocationListener;)V", "GetUnsubscribe_Lcom_yandex_mapkit_location_LocationListener_Handler:Com.Yandex.Mapkit.Location.ILocationManagerInvoker, AppAndroidYandexMapLite")]
        void Unsubscribe (Com.Yandex.Mapkit.Location.ILocationListener p0);

    }
}
