/*
 * Binds the Java interface com/yandex/mapkit/map/Callback, whose single method OnTaskFinished
 * takes no arguments and returns void. ICompositeIcon.SetIcon accepts a Callback as its fourth
 * argument.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// ICallbackInvoker, named here, wraps Callback objects created on the Java side for managed
/// callers.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/Callback", "", "Com.Yandex.Mapkit.Map.ICallbackInvoker")]
public interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Callback']/method[@name='onTaskFinished' and count(parameter)=0]"
	[Register ("onTaskFinished", "()V", "GetOnTaskFinishedHandler:Com.Yandex.Mapkit.Map.ICallbackInvoker, AppAndroidYandexMapLite")]
	void OnTaskFinished ();

}
