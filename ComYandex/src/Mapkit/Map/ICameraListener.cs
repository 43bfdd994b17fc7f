/*
 * Binds the Java interface CameraListener. Its one method, OnCameraPositionChanged, receives four
 * values from Java in this order: the IMap, a CameraPosition, a CameraUpdateReason and a Java
 * boolean (the final Z in the signature). It returns void, so an implementation cannot send
 * anything back through this call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// The long connector name encodes all four parameter types. If the order or type of any parameter
/// in the C# method changes without matching changes to the JNI signature and the handler name,
/// dispatch breaks.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/CameraListener", "", "Com.Yandex.Mapkit.Map.ICameraListenerInvoker")]
public interface ICameraListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='CameraListener']/method[@name='onCameraPositionChanged' and count(parameter)=4 and parameter[1][@type='com.yandex.mapkit.map.Map'] and parameter[2][@type='com.yandex.mapkit.map.CameraPosition'] and parameter[3][@type='com.yandex.mapkit.map.CameraUpdateReason'] and parameter[4][@type='boolean']]"
	[Register ("onCameraPositionChanged", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;Lcom/yandex/mapkit/map/CameraUpdateReason;Z)V", "GetOnCameraPositionChanged_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_map_CameraUpdateReason_ZHandler:Com.Yandex.Mapkit.Map.ICameraListenerInvoker, AppAndroidYandexMapLite")]
	void OnCameraPositionChanged (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1, global::Com.Yandex.Mapkit.Map.CameraUpdateReason p2, bool p3);

}
