using Android.Runtime;

namespace Com.Yandex.Mapkit.Offline_cache {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='DownloadNotificationsListener']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/DownloadNotificationsListener", "", "Com.Yandex.Mapkit.Offline_cache.IDownloadNotificationsListenerInvoker")]
	public partial interface IDownloadNotificationsListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='DownloadNotificationsListener']/method[@name='startNotifications' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager']]"
		[Register ("startNotifications", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager;)V", "GetStartNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_Handler:Com.Yandex.Mapkit.Offline_cache.IDownloadNotificationsListenerInvoker, AppAndroidYandexMapLite")]
		unsafe void StartNotifications (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager p0);
	}
}
