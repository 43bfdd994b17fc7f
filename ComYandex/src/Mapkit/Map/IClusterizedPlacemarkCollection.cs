/*
 * Binds the Java interface ClusterizedPlacemarkCollection, a map object collection whose
 * placemarks can be grouped by ClusterPlacemarks. It adds factory methods to
 * IBaseMapObjectCollection, and so to IMapObject. Each factory method takes a Point and returns an
 * IPlacemarkMapObject. The single-point forms differ in their extra arguments: AddEmptyPlacemark
 * and AddPlacemark(Point) take only the Point. Other forms add an ImageProvider or a ViewProvider,
 * each with or without an IconStyle. One form adds an AnimatedImageProvider, which must come with
 * an IconStyle. Another adds an AnimatedModelProvider, which must come with a ModelStyle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// The seven AddPlacemark overloads share the Java name addPlacemark and are told apart only by
/// their JNI signatures. Adding or reordering a parameter must change the signature string and the
/// connector name together. The list forms, AddEmptyPlacemarks and AddPlacemarks, take and return a
/// raw java.util.List at the JNI level, and their Point and IPlacemarkMapObject element types exist
/// only in these C# declarations. ClusterPlacemarks takes a Java double and then a Java int,
/// signature (DI)V, and returns void. Swapping its two C# parameters would no longer match the Java
/// method.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/ClusterizedPlacemarkCollection", "", "Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker")]
public interface IClusterizedPlacemarkCollection : global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection, global::Com.Yandex.Mapkit.Map.IMapObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addEmptyPlacemark' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Point']]"
	[Register ("addEmptyPlacemark", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddEmptyPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addEmptyPlacemarks' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.yandex.mapkit.geometry.Point&gt;']]"
	[global::Android.Runtime.Register ("addEmptyPlacemarks", "(Ljava/util/List;)Ljava/util/List;", "GetAddEmptyPlacemarks_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> AddEmptyPlacemarks (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addPlacemark' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Point']]"
	[Register ("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addPlacemark' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.runtime.image.AnimatedImageProvider'] and parameter[3][@type='com.yandex.mapkit.map.IconStyle']]"
	[Register ("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.AnimatedImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addPlacemark' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.runtime.image.ImageProvider']]"
	[Register ("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/ImageProvider;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.ImageProvider p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addPlacemark' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.runtime.image.ImageProvider'] and parameter[3][@type='com.yandex.mapkit.map.IconStyle']]"
	[Register ("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.ImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addPlacemark' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.runtime.model.AnimatedModelProvider'] and parameter[3][@type='com.yandex.mapkit.map.ModelStyle']]"
	[Register ("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Model.AnimatedModelProvider p1, global::Com.Yandex.Mapkit.Map.ModelStyle p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addPlacemark' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.runtime.ui_view.ViewProvider']]"
	[Register ("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/ui_view/ViewProvider;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Ui_view.ViewProvider p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addPlacemark' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.runtime.ui_view.ViewProvider'] and parameter[3][@type='com.yandex.mapkit.map.IconStyle']]"
	[Register ("addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;", "GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Ui_view.ViewProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='addPlacemarks' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.yandex.mapkit.geometry.Point&gt;'] and parameter[2][@type='com.yandex.runtime.image.ImageProvider'] and parameter[3][@type='com.yandex.mapkit.map.IconStyle']]"
	[global::Android.Runtime.Register ("addPlacemarks", "(Ljava/util/List;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Ljava/util/List;", "GetAddPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> AddPlacemarks (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> p0, global::Com.Yandex.Runtime.Image.ImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']/method[@name='clusterPlacemarks' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
	[Register ("clusterPlacemarks", "(DI)V", "GetClusterPlacemarks_DIHandler:Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollectionInvoker, AppAndroidYandexMapLite")]
	void ClusterPlacemarks (double p0, int p1);

}
