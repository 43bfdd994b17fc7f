/*
 * Gives C# code a typed handle on a Java traffic layer object. The Register attribute on each
 * accessor and method maps it to a Java method name and a JNI descriptor, and calls are routed
 * through the ITrafficLayerInvoker type. Listener arguments are binding interfaces themselves, so
 * the layer can call back into C# code that implements ITrafficListener.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Traffic
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/traffic/TrafficLayer", "", "Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker")]
	public interface ITrafficLayer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// This property is read-only because only a getter is registered, mapped to isValid with
		/// descriptor ()Z, which returns a boolean.
		/// </summary>
		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// The getter and setter bind to two separate Java methods, isTrafficVisible and
		/// setTrafficVisible, each with its own handler.
		/// </summary>
		bool TrafficVisible {
			[Register ("isTrafficVisible", "()Z", "GetIsTrafficVisibleHandler:Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker, AppAndroidYandexMapLite")]
			get;
			// The descriptor (Z)V means the setter takes one boolean and returns nothing.
			[Register ("setTrafficVisible", "(Z)V", "GetSetTrafficVisible_ZHandler:Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.traffic']/interface[@name='TrafficLayer']/method[@name='addTrafficListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.traffic.TrafficListener']]"
		[Register ("addTrafficListener", "(Lcom/yandex/mapkit/traffic/TrafficListener;)V", "GetAddTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_Handler:Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker, AppAndroidYandexMapLite")]
		void AddTrafficListener (global::Com.Yandex.Mapkit.Traffic.ITrafficListener? p0);

		/// <summary>
		/// This is the counterpart of AddTrafficListener. Both take the same nullable
		/// ITrafficListener type.
		/// </summary>
		[Register ("removeTrafficListener", "(Lcom/yandex/mapkit/traffic/TrafficListener;)V", "GetRemoveTrafficListener_Lcom_yandex_mapkit_traffic_TrafficListener_Handler:Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker, AppAndroidYandexMapLite")]
		void RemoveTrafficListener (global::Com.Yandex.Mapkit.Traffic.ITrafficListener? p0);

		[Register ("resetTrafficStyles", "()V", "GetResetTrafficStylesHandler:Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker, AppAndroidYandexMapLite")]
		void ResetTrafficStyles ();

		/// <summary>
		/// This overload takes an int and a string, and its descriptor (ILjava/lang/String;)Z shows
		/// a boolean result the caller can inspect.
		/// </summary>
		[Register ("setTrafficStyle", "(ILjava/lang/String;)Z", "GetSetTrafficStyle_ILjava_lang_String_Handler:Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker, AppAndroidYandexMapLite")]
		bool SetTrafficStyle (int p0, string? p1);

		/// <summary>
		/// It has the same Java name, setTrafficStyle, but takes only the string. The descriptor
		/// differs, so the overload gets its own handler name.
		/// </summary>
		[Register ("setTrafficStyle", "(Ljava/lang/String;)Z", "GetSetTrafficStyle_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Traffic.ITrafficLayerInvoker, AppAndroidYandexMapLite")]
		bool SetTrafficStyle (string? p0);
	}
}
