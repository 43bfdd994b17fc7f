/*
 * Binds the Java interface com/yandex/mapkit/map/Cluster: a group of placemarks, with its own
 * appearance placemark and a list of tap listeners. All four properties have getters only. The
 * only methods are AddClusterTapListener and RemoveClusterTapListener, and both take an
 * IClusterTapListener.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


[global::Android.Runtime.Register("com/yandex/mapkit/map/Cluster", "", "Com.Yandex.Mapkit.Map.IClusterInvoker")]
public interface ICluster : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// Appearance returns an IPlacemarkMapObject from getAppearance, and the property has no
	/// setter.
	/// </summary>
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject Appearance {
		[Register ("getAppearance", "()Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetGetAppearanceHandler:Com.Yandex.Mapkit.Map.IClusterInvoker, AppAndroidYandexMapLite")]
		get;
	}

	bool IsValid {
		[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.IClusterInvoker, AppAndroidYandexMapLite")]
		get;
	}

	/// <summary>
	/// The JNI return type is a raw java.util.List. The element type IPlacemarkMapObject exists
	/// only in this C# declaration, and the signature does not check it.
	/// </summary>
	global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> Placemarks {
		[global::Android.Runtime.Register ("getPlacemarks", "()Ljava/util/List;", "GetGetPlacemarksHandler:Com.Yandex.Mapkit.Map.IClusterInvoker, AppAndroidYandexMapLite")]
		get;
	}

	/// <summary>
	/// Size is a separate getSize call that returns a Java int. This declaration does not derive it
	/// from Placemarks.
	/// </summary>
	int Size {
		[Register ("getSize", "()I", "GetGetSizeHandler:Com.Yandex.Mapkit.Map.IClusterInvoker, AppAndroidYandexMapLite")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Cluster']/method[@name='addClusterTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ClusterTapListener']]"
	[Register ("addClusterTapListener", "(Lcom/yandex/mapkit/map/ClusterTapListener;)V", "GetAddClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_Handler:Com.Yandex.Mapkit.Map.IClusterInvoker, AppAndroidYandexMapLite")]
	void AddClusterTapListener (global::Com.Yandex.Mapkit.Map.IClusterTapListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Cluster']/method[@name='removeClusterTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ClusterTapListener']]"
	[Register ("removeClusterTapListener", "(Lcom/yandex/mapkit/map/ClusterTapListener;)V", "GetRemoveClusterTapListener_Lcom_yandex_mapkit_map_ClusterTapListener_Handler:Com.Yandex.Mapkit.Map.IClusterInvoker, AppAndroidYandexMapLite")]
	void RemoveClusterTapListener (global::Com.Yandex.Mapkit.Map.IClusterTapListener p0);

}
