/*
 * Binds the Java interface LocationSimulatorListener. A C# class that implements it can be passed
 * to ILocationSimulator.SubscribeForSimulatorEvents, and it then receives OnSimulationFinished, a
 * void call with no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Location;


/// <summary>
/// ILocationSimulatorListenerInvoker, named here, is the type that holds the handler for
/// onSimulationFinished.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/location/LocationSimulatorListener", "", "Com.Yandex.Mapkit.Location.ILocationSimulatorListenerInvoker")]
public interface ILocationSimulatorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.location']/interface[@name='LocationSimulatorListener']/method[@name='onSimulationFinished' and count(parameter)=0]"
	[Register ("onSimulationFinished", "()V", "GetOnSimulationFinishedHandler:Com.Yandex.Mapkit.Location.ILocationSimulatorListenerInvoker, AppAndroidYandexMapLite")]
	void OnSimulationFinished ();

}
