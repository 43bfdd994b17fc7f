/*
 * Binds the Java interface BaseMapObjectCollection, the shared operations of a collection of map
 * objects. It extends IMapObject, so a collection can itself be passed wherever a map object is
 * accepted, including to Remove on another collection. Listeners of type
 * IMapObjectCollectionListener are attached with AddListener and detached with RemoveListener.
 * Traverse takes an IMapObjectVisitor, Remove takes one IMapObject, and Clear takes no argument.
 * All five methods have signatures ending in V, so none of them tells the caller whether anything
 * was found or removed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// IBaseMapObjectCollectionInvoker wraps Java instances for managed callers.
/// IClusterizedPlacemarkCollection extends this interface, so its instances also expose these five
/// methods. A Java name or JNI signature here must match the Java class exactly, because the method
/// is looked up by both.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/BaseMapObjectCollection", "", "Com.Yandex.Mapkit.Map.IBaseMapObjectCollectionInvoker")]
public interface IBaseMapObjectCollection : global::Com.Yandex.Mapkit.Map.IMapObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='BaseMapObjectCollection']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.MapObjectCollectionListener']]"
	[Register ("addListener", "(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V", "GetAddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler:Com.Yandex.Mapkit.Map.IBaseMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
	void AddListener (global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='BaseMapObjectCollection']/method[@name='clear' and count(parameter)=0]"
	[Register ("clear", "()V", "GetClearHandler:Com.Yandex.Mapkit.Map.IBaseMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
	void Clear ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='BaseMapObjectCollection']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.MapObject']]"
	[Register ("remove", "(Lcom/yandex/mapkit/map/MapObject;)V", "GetRemove_Lcom_yandex_mapkit_map_MapObject_Handler:Com.Yandex.Mapkit.Map.IBaseMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
	void Remove (global::Com.Yandex.Mapkit.Map.IMapObject p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='BaseMapObjectCollection']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.MapObjectCollectionListener']]"
	[Register ("removeListener", "(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V", "GetRemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler:Com.Yandex.Mapkit.Map.IBaseMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
	void RemoveListener (global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='BaseMapObjectCollection']/method[@name='traverse' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.MapObjectVisitor']]"
	[Register ("traverse", "(Lcom/yandex/mapkit/map/MapObjectVisitor;)V", "GetTraverse_Lcom_yandex_mapkit_map_MapObjectVisitor_Handler:Com.Yandex.Mapkit.Map.IBaseMapObjectCollectionInvoker, AppAndroidYandexMapLite")]
	void Traverse (global::Com.Yandex.Mapkit.Map.IMapObjectVisitor p0);

}
