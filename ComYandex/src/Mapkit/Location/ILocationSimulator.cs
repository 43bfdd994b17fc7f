/*
 * Lets C# code drive the Java interface com/yandex/mapkit/location/LocationSimulator through JNI.
 * Each property accessor and each method carries a Register attribute with three parts: the Java
 * member name, its JNI signature, and a connector that names a handler on
 * ILocationSimulatorInvoker in the AppAndroidYandexMapLite assembly. The route is held as a
 * Polyline in Geometry. PolylinePosition returns a position on a polyline. Simulator events go to
 * ILocationSimulatorListener objects, which are added with SubscribeForSimulatorEvents and taken
 * away with UnsubscribeFromSimulatorEvents. The interface extends ILocationManager, so an instance
 * can be used wherever a location manager is expected.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Location;


/// <summary>
/// The empty second argument means the interface itself has no JNI signature. The third argument
/// names ILocationSimulatorInvoker, the wrapper used when a Java object implementing this interface
/// reaches managed code without a C# peer. StartSimulation takes a SimulationAccuracy.
/// StopSimulation takes nothing. SetLocationSpeedProviding takes one Java boolean, with signature
/// (Z)V. All three return void.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/location/LocationSimulator", "", "Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker")]
public interface ILocationSimulator : global::Com.Yandex.Mapkit.Location.ILocationManager, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// Geometry maps to the getGeometry and setGeometry pair, and both accessors pass a
	/// com/yandex/mapkit/geometry/Polyline. The getter's JNI return type and the setter's single
	/// parameter must name the same Java class.
	/// </summary>
	global::Com.Yandex.Mapkit.Geometry.Polyline Geometry {
		// Connector strings like this one are looked up by type name and assembly name. Renaming
		// ILocationSimulatorInvoker, or moving it out of AppAndroidYandexMapLite, without editing
		// every connector breaks the binding.
		[Register ("getGeometry", "()Lcom/yandex/mapkit/geometry/Polyline;", "GetGetGeometryHandler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
		get;
		// The setter signature ends in V, so the Java call returns nothing to C#.
		[Register ("setGeometry", "(Lcom/yandex/mapkit/geometry/Polyline;)V", "GetSetGeometry_Lcom_yandex_mapkit_geometry_Polyline_Handler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
		set;
	}

	/// <summary>
	/// This property is read-only in C# because only isActive is registered. The value comes from
	/// the Java getter, whose signature ()Z returns a Java boolean.
	/// </summary>
	bool IsActive {
		[Register ("isActive", "()Z", "GetIsActiveHandler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
		get;
	}

	/// <summary>
	/// Speed is a Java double in both directions: getSpeed has signature ()D and setSpeed has (D)V.
	/// No float narrowing happens on the way across JNI.
	/// </summary>
	double Speed {
		[Register ("getSpeed", "()D", "GetGetSpeedHandler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setSpeed", "(D)V", "GetSetSpeed_DHandler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationSimulator']/method[@name='polylinePosition' and count(parameter)=0]"
	[Register ("polylinePosition", "()Lcom/yandex/mapkit/geometry/PolylinePosition;", "GetPolylinePositionHandler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Geometry.PolylinePosition PolylinePosition ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationSimulator']/method[@name='setLocationSpeedProviding' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setLocationSpeedProviding", "(Z)V", "GetSetLocationSpeedProviding_ZHandler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
	void SetLocationSpeedProviding (bool p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationSimulator']/method[@name='startSimulation' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.location.SimulationAccuracy']]"
	[Register ("startSimulation", "(Lcom/yandex/mapkit/location/SimulationAccuracy;)V", "GetStartSimulation_Lcom_yandex_mapkit_location_SimulationAccuracy_Handler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
	void StartSimulation (global::Com.Yandex.Mapkit.Location.SimulationAccuracy p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationSimulator']/method[@name='stopSimulation' and count(parameter)=0]"
	[Register ("stopSimulation", "()V", "GetStopSimulationHandler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
	void StopSimulation ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationSimulator']/method[@name='subscribeForSimulatorEvents' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.location.LocationSimulatorListener']]"
	[Register ("subscribeForSimulatorEvents", "(Lcom/yandex/mapkit/location/LocationSimulatorListener;)V", "GetSubscribeForSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_Handler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
	void SubscribeForSimulatorEvents (global::Com.Yandex.Mapkit.Location.ILocationSimulatorListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationSimulator']/method[@name='unsubscribeFromSimulatorEvents' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.location.LocationSimulatorListener']]"
	[Register ("unsubscribeFromSimulatorEvents", "(Lcom/yandex/mapkit/location/LocationSimulatorListener;)V", "GetUnsubscribeFromSimulatorEvents_Lcom_yandex_mapkit_location_LocationSimulatorListener_Handler:Com.Yandex.Mapkit.Location.ILocationSimulatorInvoker, AppAndroidYandexMapLite")]
	void UnsubscribeFromSimulatorEvents (global::Com.Yandex.Mapkit.Location.ILocationSimulatorListener p0);

}
