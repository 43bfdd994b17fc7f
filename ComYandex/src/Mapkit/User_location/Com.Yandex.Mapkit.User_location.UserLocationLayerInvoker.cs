/*
 * Exposes a Java user location layer to C#. Read-write flags control auto zoom, heading and
 * visibility, and read-only flags report anchor state and validity. The methods fall into three
 * groups: one sets or resets the screen anchor from two PointF values, one picks a location source
 * or reverts to the default, and one installs an object listener and a tap listener. The source
 * and listener arguments are binding interfaces, so C# implementations handed in are called from
 * Java through their own invokers. Android.Graphics is imported for PointF, and CameraPosition
 * returns a nullable map CameraPosition.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Yandex.Mapkit.User_location
{
	/// <summary>
	/// Register maps this interface to the Java type path. It names IUserLocationLayerInvoker as
	/// the wrapper used when a Java layer instance is handed to C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationLayer", "", "Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker")]
	public interface IUserLocationLayer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// This is a read-write property whose getter and setter bind to two Java methods,
		/// isAutoZoomEnabled and setAutoZoomEnabled.
		/// </summary>
		bool AutoZoomEnabled {
			[Register ("isAutoZoomEnabled", "()Z", "GetIsAutoZoomEnabledHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
			get;
			// The descriptor (Z)V means one boolean argument and a void result.
			[Register ("setAutoZoomEnabled", "(Z)V", "GetSetAutoZoomEnabled_ZHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// This follows the same pattern as AutoZoomEnabled, through isHeadingEnabled and
		/// setHeadingEnabled.
		/// </summary>
		bool HeadingEnabled {
			[Register ("isHeadingEnabled", "()Z", "GetIsHeadingEnabledHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setHeadingEnabled", "(Z)V", "GetSetHeadingEnabled_ZHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// No setter is registered. The interface changes anchor state through its SetAnchor and
		/// ResetAnchor methods instead.
		/// </summary>
		bool IsAnchorEnabled {
			[Register ("isAnchorEnabled", "()Z", "GetIsAnchorEnabledHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// This is a read-only boolean read through isValid with descriptor ()Z.
		/// </summary>
		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// The C# name drops the "is" prefix that the Java getter isVisible carries.
		/// </summary>
		bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter maps to setVisible, with descriptor (Z)V.
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationLayer']/method[@name='cameraPosition' and count(parameter)=0]"
		[Register ("cameraPosition", "()Lcom/yandex/mapkit/map/CameraPosition;", "GetCameraPositionHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
		global::Com.Yandex.Mapkit.Map.CameraPosition? CameraPosition ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationLayer']/method[@name='resetAnchor' and count(parameter)=0]"
		[Register ("resetAnchor", "()V", "GetResetAnchorHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
		void ResetAnchor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationLayer']/method[@name='setAnchor' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("setAnchor", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)V", "GetSetAnchor_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
		void SetAnchor (global::Android.Graphics.PointF? p0, global::Android.Graphics.PointF? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationLayer']/method[@name='setDefaultSource' and count(parameter)=0]"
		[Register ("setDefaultSource", "()V", "GetSetDefaultSourceHandler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
		void SetDefaultSource ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationLayer']/method[@name='setObjectListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.user_location.UserLocationObjectListener']]"
		[Register ("setObjectListener", "(Lcom/yandex/mapkit/user_location/UserLocationObjectListener;)V", "GetSetObjectListener_Lcom_yandex_mapkit_user_location_UserLocationObjectListener_Handler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
		void SetObjectListener (global::Com.Yandex.Mapkit.User_location.IUserLocationObjectListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationLayer']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.location.LocationViewSource']]"
		[Register ("setSource", "(Lcom/yandex/mapkit/location/LocationViewSource;)V", "GetSetSource_Lcom_yandex_mapkit_location_LocationViewSource_Handler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
		void SetSource (global::Com.Yandex.Mapkit.Location.ILocationViewSource? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.user_location']/interface[@name='UserLocationLayer']/method[@name='setTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.user_location.UserLocationTapListener']]"
		[Register ("setTapListener", "(Lcom/yandex/mapkit/user_location/UserLocationTapListener;)V", "GetSetTapListener_Lcom_yandex_mapkit_user_location_UserLocationTapListener_Handler:Com.Yandex.Mapkit.User_location.IUserLocationLayerInvoker, AppAndroidYandexMapLite")]
		void SetTapListener (global::Com.Yandex.Mapkit.User_location.IUserLocationTapListener? p0);
	}
}
