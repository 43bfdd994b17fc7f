/*
 * Binds the central Java MapKit interface. It reports validity and a version string and returns
 * the offline cache and storage managers. It creates location managers, location simulators,
 * on-screen and offscreen map windows, and traffic and user-location layers, each layer built for
 * a given map window. OnStart, OnStop, SetApiKey, SetLocationManager and
 * ResetLocationManagerToDefault are one-way calls with no result. Every member's Register
 * attribute gives the Java name and JNI signature that the runtime routes through IMapKitInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit
{
    [Android.Runtime.Register ("com/yandex/mapkit/MapKit", "", "Com.Yandex.Mapkit.IMapKitInvoker")]
    public interface IMapKit : IJavaObject {

        bool IsValid {
            [Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")] get;
        }

        /// <summary>
        /// Bound to getOfflineCacheManager; the Java return type, the OfflineCacheManager
        /// interface, is surfaced as IOfflineCacheManager.
        /// </summary>
        Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager OfflineCacheManager {
            [Register ("getOfflineCacheManager", "()Lcom/yandex/mapkit/offline_cache/OfflineCacheManager;", "GetGetOfflineCacheManagerHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")] get;
        }

        Com.Yandex.Mapkit.Storage.IStorageManager StorageManager {
            [Register ("getStorageManager", "()Lcom/yandex/mapkit/storage/StorageManager;", "GetGetStorageManagerHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")] get;
        }

        /// <summary>
        /// Version is read-only here: only getVersion is registered, so no setter is bound.
        /// </summary>
        string Version {
            [Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")] get;
        }

        /// <summary>
        /// The result is an IDummyLocationManager, which extends ILocationManager, so it can also
        /// be handed to SetLocationManager.
        /// </summary>
        [Register ("createDummyLocationManager", "()Lcom/yandex/mapkit/location/DummyLocationManager;", "GetCreateDummyLocationManagerHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Location.IDummyLocationManager CreateDummyLocationManager ();

        /// <summary>
        /// This overload and the next share the Java name createLocationManager. Only their JNI
        /// signatures, () and (Lcom/yandex/runtime/sensors/LocationActivityType;), tell them apart,
        /// and each has its own handler name.
        /// </summary>
        [Register ("createLocationManager", "()Lcom/yandex/mapkit/location/LocationManager;", "GetCreateLocationManagerHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Location.ILocationManager CreateLocationManager ();

        [Register ("createLocationManager", "(Lcom/yandex/runtime/sensors/LocationActivityType;)Lcom/yandex/mapkit/location/LocationManager;", "GetCreateLocationManager_Lcom_yandex_runtime_sensors_LocationActivityType_Handler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Location.ILocationManager CreateLocationManager (Com.Yandex.Runtime.Sensors.LocationActivityType p0);

        [Register ("createLocationSimulator", "()Lcom/yandex/mapkit/location/LocationSimulator;", "GetCreateLocationSimulatorHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Location.ILocationSimulator CreateLocationSimulator ();

        /// <summary>
        /// Differs from the parameterless overload only by the Polyline reference in its JNI
        /// signature, so the two resolve to separate handlers.
        /// </summary>
        [Register ("createLocationSimulator", "(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/location/LocationSimulator;", "GetCreateLocationSimulator_Lcom_yandex_mapkit_geometry_Polyline_Handler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Location.ILocationSimulator CreateLocationSimulator (Com.Yandex.Mapkit.Geometry.Polyline p0);

        [Register ("createMapWindow", "(Lcom/yandex/runtime/view/PlatformView;)Lcom/yandex/mapkit/map/MapWindow;", "GetCreateMapWindow_Lcom_yandex_runtime_view_PlatformView_Handler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Map.IMapWindow CreateMapWindow (Com.Yandex.Runtime.View.IPlatformView p0);

        /// <summary>
        /// The extra F in the JNI signature is what separates this overload from the
        /// single-argument one.
        /// </summary>
        [Register ("createMapWindow", "(Lcom/yandex/runtime/view/PlatformView;F)Lcom/yandex/mapkit/map/MapWindow;", "GetCreateMapWindow_Lcom_yandex_runtime_view_PlatformView_FHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Map.IMapWindow CreateMapWindow (Com.Yandex.Runtime.View.IPlatformView p0, float p1);

        /// <summary>
        /// Offscreen windows take two ints instead of a platform view, (II); the next overload adds
        /// a float, (IIF).
        /// </summary>
        [Register ("createOffscreenMapWindow", "(II)Lcom/yandex/mapkit/map/OffscreenMapWindow;", "GetCreateOffscreenMapWindow_IIHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Map.IOffscreenMapWindow CreateOffscreenMapWindow (int p0, int p1);

        [Register ("createOffscreenMapWindow", "(IIF)Lcom/yandex/mapkit/map/OffscreenMapWindow;", "GetCreateOffscreenMapWindow_IIFHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Map.IOffscreenMapWindow CreateOffscreenMapWindow (int p0, int p1, float p2);

        /// <summary>
        /// Requires an IMapWindow, such as one returned by CreateMapWindow; CreateUserLocationLayer
        /// below takes the same argument.
        /// </summary>
        [Register ("createTrafficLayer", "(Lcom/yandex/mapkit/map/MapWindow;)Lcom/yandex/mapkit/traffic/TrafficLayer;", "GetCreateTrafficLayer_Lcom_yandex_mapkit_map_MapWindow_Handler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.Traffic.ITrafficLayer CreateTrafficLayer (Com.Yandex.Mapkit.Map.IMapWindow p0);

        [Register ("createUserLocationLayer", "(Lcom/yandex/mapkit/map/MapWindow;)Lcom/yandex/mapkit/user_location/UserLocationLayer;", "GetCreateUserLocationLayer_Lcom_yandex_mapkit_map_MapWindow_Handler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        Com.Yandex.Mapkit.User_location.IUserLocationLayer CreateUserLocationLayer (Com.Yandex.Mapkit.Map.IMapWindow p0);

        /// <summary>
        /// OnStart and OnStop both take no arguments and return nothing, JNI ()V.
        /// </summary>
        [Register ("onStart", "()V", "GetOnStartHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        void OnStart ();

        [Register ("onStop", "()V", "GetOnStopHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        void OnStop ();

        [Register ("resetLocationManagerToDefault", "()V", "GetResetLocationManagerToDefaultHandler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        void ResetLocationManagerToDefault ();

        /// <summary>
        /// The argument crosses JNI as a single java/lang/String reference.
        /// </summary>
        [Register ("setApiKey", "(Ljava/lang/String;)V", "GetSetApiKey_Ljava_lang_String_Handler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        void SetApiKey (string p0);

        /// <summary>
        /// Accepts any ILocationManager, including one from CreateLocationManager or
        /// CreateDummyLocationManager.
        /// </summary>
        [Register ("setLocationManager", "(Lcom/yandex/mapkit/location/LocationManager;)V", "GetSetLocationManager_Lcom_yandex_mapkit_location_LocationManager_Handler:Com.Yandex.Mapkit.IMapKitInvoker, AppAndroidYandexMapLite")]
        void SetLocationManager (Com.Yandex.Mapkit.Location.ILocationManager p0);

    }
}
