using Android.Runtime;

namespace Com.Yandex.Mapkit.Offline_cache {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='RegionListener']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/RegionListener", "", "Com.Yandex.Mapkit.Offline_cache.IRegionListenerInvoker")]
	public partial interface IRegionListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='RegionListener']/method[@name='onRegionProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onRegionProgress", "(I)V", "GetOnRegionProgress_IHandler:Com.Yandex.Mapkit.Offline_cache.IRegionListenerInvoker, AppAndroidYandexMapLite")]
		unsafe void OnRegionProgress (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='RegionListener']/method[@name='onRegionStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onRegionStateChanged", "(I)V", "GetOnRegionStateChanged_IHandler:Com.Yandex.Mapkit.Offline_cache.IRegionListenerInvoker, AppAndroidYandexMapLite")]
		unsafe void OnRegionStateChanged (int p0);
	}
}
