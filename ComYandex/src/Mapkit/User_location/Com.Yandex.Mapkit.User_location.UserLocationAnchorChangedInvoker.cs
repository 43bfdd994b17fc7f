/*
 * Binds a Java object event that carries a user location anchor type. It extends IObjectEvent, so
 * it can travel as the IObjectEvent argument of IUserLocationObjectListener.OnObjectUpdated and be
 * recognised there with a type check.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.User_location
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationAnchorChanged", "", "Com.Yandex.Mapkit.User_location.IUserLocationAnchorChangedInvoker")]
	public interface IUserLocationAnchorChanged : global::Com.Yandex.Mapkit.Layers.IObjectEvent, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationAnchorChanged']/method[@name='getAnchorType' and count(parameter)=0]"
		global::Com.Yandex.Mapkit.User_location.UserLocationAnchorType? AnchorType {
			// This getter maps to getAnchorType. The property is nullable, so a null Java
			// reference is allowed.
			[Register ("getAnchorType", "()Lcom/yandex/mapkit/user_location/UserLocationAnchorType;", "GetGetAnchorTypeHandler:Com.Yandex.Mapkit.User_location.IUserLocationAnchorChangedInvoker, AppAndroidYandexMapLite")]
			get;
		}
	}
}
