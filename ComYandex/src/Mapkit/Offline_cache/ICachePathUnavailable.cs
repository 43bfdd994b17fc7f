using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Offline_cache {

	/// <summary>
	/// The error raised when the offline cache folder cannot be used.
	/// </summary>
	[Register ("com/yandex/mapkit/offline_cache/CachePathUnavailable", "", "Com.Yandex.Mapkit.Offline_cache.ICachePathUnavailableInvoker")]
	public partial interface ICachePathUnavailable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Offline_cache.ICachePathUnavailableInvoker, AppAndroidYandexMapLite")]
			get;
		}
	}
}
