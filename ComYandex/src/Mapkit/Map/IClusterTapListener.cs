/*
 * Binds the Java interface ClusterTapListener, which is added with ICluster.AddClusterTapListener
 * and removed with RemoveClusterTapListener. OnClusterTap returns a Java boolean (its signature
 * ends in Z), so each implementation must give the Java caller a true or false result.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// The connector names IClusterTapListenerInvoker as the type holding the onClusterTap handler.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/ClusterTapListener", "", "Com.Yandex.Mapkit.Map.IClusterTapListenerInvoker")]
public interface IClusterTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterTapListener']/method[@name='onClusterTap' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.Cluster']]"
	[Register ("onClusterTap", "(Lcom/yandex/mapkit/map/Cluster;)Z", "GetOnClusterTap_Lcom_yandex_mapkit_map_Cluster_Handler:Com.Yandex.Mapkit.Map.IClusterTapListenerInvoker, AppAndroidYandexMapLite")]
	bool OnClusterTap (global::Com.Yandex.Mapkit.Map.ICluster p0);

}
