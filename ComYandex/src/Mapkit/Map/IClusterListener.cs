/*
 * Binds the Java interface ClusterListener. A C# implementation receives OnClusterAdded with an
 * ICluster as its only argument and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// IClusterListenerInvoker is the type named to hold the handler for onClusterAdded.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/ClusterListener", "", "Com.Yandex.Mapkit.Map.IClusterListenerInvoker")]
public interface IClusterListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterListener']/method[@name='onClusterAdded' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.Cluster']]"
	[Register ("onClusterAdded", "(Lcom/yandex/mapkit/map/Cluster;)V", "GetOnClusterAdded_Lcom_yandex_mapkit_map_Cluster_Handler:Com.Yandex.Mapkit.Map.IClusterListenerInvoker, AppAndroidYandexMapLite")]
	void OnClusterAdded (global::Com.Yandex.Mapkit.Map.ICluster p0);

}
