using Android.Runtime;

namespace Com.Yandex.Mapkit.Offline_cache {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='RegionListUpdatesListener']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/RegionListUpdatesListener", "", "Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListenerInvoker")]
	public partial interface IRegionListUpdatesListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='RegionListUpdatesListener']/method[@name='onListUpdated' and count(parameter)=0]"
		[Register ("onListUpdated", "()V", "GetOnListUpdatedHandler:Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListenerInvoker, AppAndroidYandexMapLite")]
		unsafe void OnListUpdated ();
	}
}
