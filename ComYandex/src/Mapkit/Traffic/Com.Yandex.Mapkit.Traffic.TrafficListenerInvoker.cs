/*
 * Declares the callback contract a C# class implements to receive traffic notifications from Java.
 * When Java invokes one of the three methods, the handler named in that method's Register
 * attribute forwards the call to the C# implementation. ITrafficLayer.AddTrafficListener and
 * RemoveTrafficListener accept instances of it.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Traffic
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/traffic/TrafficListener", "", "Com.Yandex.Mapkit.Traffic.ITrafficListenerInvoker")]
	public interface ITrafficListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.traffic']/interface[@name='TrafficListener']/method[@name='onTrafficChanged' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.traffic.TrafficLevel']]"
		[Register ("onTrafficChanged", "(Lcom/yandex/mapkit/traffic/TrafficLevel;)V", "GetOnTrafficChanged_Lcom_yandex_mapkit_traffic_TrafficLevel_Handler:Com.Yandex.Mapkit.Traffic.ITrafficListenerInvoker, AppAndroidYandexMapLite")]
		void OnTrafficChanged (global::Com.Yandex.Mapkit.Traffic.TrafficLevel? p0);

		/// <summary>
		/// The descriptor ()V means no arguments and no result. Unlike OnTrafficChanged, it carries
		/// no TrafficLevel.
		/// </summary>
		[Register ("onTrafficExpired", "()V", "GetOnTrafficExpiredHandler:Com.Yandex.Mapkit.Traffic.ITrafficListenerInvoker, AppAndroidYandexMapLite")]
		void OnTrafficExpired ();

		/// <summary>
		/// This is also a bare notification with descriptor ()V.
		/// </summary>
		[Register ("onTrafficLoading", "()V", "GetOnTrafficLoadingHandler:Com.Yandex.Mapkit.Traffic.ITrafficListenerInvoker, AppAndroidYandexMapLite")]
		void OnTrafficLoading ();
	}
}
