/*
 * Gives read access to the map objects that make up the user location marker: an accuracy circle,
 * two placemarks exposed as Arrow and Pin, and a validity flag. Instances of this interface are
 * what IUserLocationObjectListener receives in its added, removed and updated callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.User_location
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationView", "", "Com.Yandex.Mapkit.User_location.IUserLocationViewInvoker")]
	public interface IUserLocationView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationView']/method[@name='getAccuracyCircle' and count(parameter)=0]"
		global::Com.Yandex.Mapkit.Map.ICircleMapObject? AccuracyCircle {
			// This getter maps to getAccuracyCircle and returns a nullable ICircleMapObject
			// wrapper.
			[Register ("getAccuracyCircle", "()Lcom/yandex/mapkit/map/CircleMapObject;", "GetGetAccuracyCircleHandler:Com.Yandex.Mapkit.User_location.IUserLocationViewInvoker, AppAndroidYandexMapLite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationView']/method[@name='getArrow' and count(parameter)=0]"
		global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject? Arrow {
			// Arrow and Pin share the PlacemarkMapObject return type but bind to different Java
			// getters, getArrow and getPin.
			[Register ("getArrow", "()Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetGetArrowHandler:Com.Yandex.Mapkit.User_location.IUserLocationViewInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// This is a read-only boolean from isValid with descriptor ()Z.
		/// </summary>
		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.User_location.IUserLocationViewInvoker, AppAndroidYandexMapLite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationView']/method[@name='getPin' and count(parameter)=0]"
		global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject? Pin {
			// This is the second placemark, read through getPin.
			[Register ("getPin", "()Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetGetPinHandler:Com.Yandex.Mapkit.User_location.IUserLocationViewInvoker, AppAndroidYandexMapLite")]
			get;
		}
	}
}
