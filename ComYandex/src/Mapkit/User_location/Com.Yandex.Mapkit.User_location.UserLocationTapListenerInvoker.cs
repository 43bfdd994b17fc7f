/*
 * Declares a single-method callback that Java invokes with a geometry Point for a tap on the user
 * location object. A C# implementation is installed through IUserLocationLayer.SetTapListener.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.User_location
{
	/// <summary>
	/// The Point parameter is nullable, so the binding does not rule out a null Java reference.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationTapListener", "", "Com.Yandex.Mapkit.User_location.IUserLocationTapListenerInvoker")]
	public interface IUserLocationTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationTapListener']/method[@name='onUserLocationObjectTap' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Point']]"
		[Register ("onUserLocationObjectTap", "(Lcom/yandex/mapkit/geometry/Point;)V", "GetOnUserLocationObjectTap_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.User_location.IUserLocationTapListenerInvoker, AppAndroidYandexMapLite")]
		void OnUserLocationObjectTap (global::Com.Yandex.Mapkit.Geometry.Point? p0);
	}
}
