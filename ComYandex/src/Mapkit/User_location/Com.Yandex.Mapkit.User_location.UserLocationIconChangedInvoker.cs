/*
 * Binds a Java object event that carries a user location icon type. It extends IObjectEvent, so it
 * can arrive as the event argument of OnObjectUpdated and be told apart from the anchor event with
 * a type check.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.User_location
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationIconChanged", "", "Com.Yandex.Mapkit.User_location.IUserLocationIconChangedInvoker")]
	public interface IUserLocationIconChanged : global::Com.Yandex.Mapkit.Layers.IObjectEvent, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationIconChanged']/method[@name='getIconType' and count(parameter)=0]"
		global::Com.Yandex.Mapkit.User_location.UserLocationIconType? IconType {
			// This getter maps to getIconType and returns a nullable UserLocationIconType.
			[Register ("getIconType", "()Lcom/yandex/mapkit/user_location/UserLocationIconType;", "GetGetIconTypeHandler:Com.Yandex.Mapkit.User_location.IUserLocationIconChangedInvoker, AppAndroidYandexMapLite")]
			get;
		}
	}
}
