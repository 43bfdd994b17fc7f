/*
 * Declares the listener a C# class implements to follow a user location view's lifecycle as
 * reported by Java. Separate callbacks receive the IUserLocationView when it is added and when it
 * is removed. A third callback receives the view together with an IObjectEvent when it is updated.
 * That event arrives as the base IObjectEvent type, and IUserLocationAnchorChanged and
 * IUserLocationIconChanged both extend it, so a type check is how a handler reaches the anchor or
 * icon detail.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.User_location
{
	/// <summary>
	/// IUserLocationLayer.SetObjectListener accepts an instance of this interface. The Register
	/// attribute names the invoker used to wrap a Java implementation, and every callback's
	/// descriptor ends in V, a void result.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationObjectListener", "", "Com.Yandex.Mapkit.User_location.IUserLocationObjectListenerInvoker")]
	public interface IUserLocationObjectListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationObjectListener']/method[@name='onObjectAdded' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.user_location.UserLocationView']]"
		[Register ("onObjectAdded", "(Lcom/yandex/mapkit/user_location/UserLocationView;)V", "GetOnObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_Handler:Com.Yandex.Mapkit.User_location.IUserLocationObjectListenerInvoker, AppAndroidYandexMapLite")]
		void OnObjectAdded (global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationObjectListener']/method[@name='onObjectRemoved' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.user_location.UserLocationView']]"
		[Register ("onObjectRemoved", "(Lcom/yandex/mapkit/user_location/UserLocationView;)V", "GetOnObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_Handler:Com.Yandex.Mapkit.User_location.IUserLocationObjectListenerInvoker, AppAndroidYandexMapLite")]
		void OnObjectRemoved (global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationObjectListener']/method[@name='onObjectUpdated' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.user_location.UserLocationView'] and parameter[2][@type='com.yandex.mapkit.layers.ObjectEvent']]"
		[Register ("onObjectUpdated", "(Lcom/yandex/mapkit/user_location/UserLocationView;Lcom/yandex/mapkit/layers/ObjectEvent;)V", "GetOnObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_Handler:Com.Yandex.Mapkit.User_location.IUserLocationObjectListenerInvoker, AppAndroidYandexMapLite")]
		void OnObjectUpdated (global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0, global::Com.Yandex.Mapkit.Layers.IObjectEvent? p1);
	}
}
