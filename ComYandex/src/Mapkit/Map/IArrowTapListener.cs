/*
 * Binds the Java interface ArrowTapListener. A C# implementation receives OnArrowTap with one Java
 * int argument, signature (I)V, and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// The connector names IArrowTapListenerInvoker in AppAndroidYandexMapLite as the type holding the
/// handler that forwards onArrowTap into managed code.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/ArrowTapListener", "", "Com.Yandex.Mapkit.Map.IArrowTapListenerInvoker")]
public interface IArrowTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ArrowTapListener']/method[@name='onArrowTap' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("onArrowTap", "(I)V", "GetOnArrowTap_IHandler:Com.Yandex.Mapkit.Map.IArrowTapListenerInvoker, AppAndroidYandexMapLite")]
	void OnArrowTap (int p0);

}
