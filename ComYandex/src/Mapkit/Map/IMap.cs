/*
 * Declares the managed contract for a Java map object, plus a nested camera-move callback and a
 * wrapper class for Java objects that implement that callback. Each IMap property stands for a
 * Java getter, or a getter and setter pair, and each method stands for one Java method. A Register
 * attribute gives each member its Java name, its JNI signature and the handler that the Android
 * runtime uses to link Java calls to managed code. ICameraCallbackInvoker handles the callback in
 * both directions: managed calls reach Java through JNI CallVoidMethod, and Java calls into a
 * managed implementation enter through the static n_OnMoveFinished_Z. Its constructor checks the
 * object's type and keeps a global class reference, the method ID is looked up on first use, and
 * Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']"
	[Register ("com/yandex/mapkit/map/Map", "", "Com.Yandex.Mapkit.Map.IMapInvoker")]
	public interface IMap : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map.CameraCallback']"
		[Register ("com/yandex/mapkit/map/Map$CameraCallback", "", "Com.Yandex.Mapkit.Map.IMap/ICameraCallbackInvoker")]
		public interface ICameraCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map.CameraCallback']/method[@name='onMoveFinished' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onMoveFinished", "(Z)V", "GetOnMoveFinished_ZHandler:Com.Yandex.Mapkit.Map.IMap/ICameraCallbackInvoker, AppAndroidYandexMapLite")]
			void OnMoveFinished (bool p0);
		}

		/// <summary>
		/// CameraPosition is read-only here, with only a getter bound to Java getCameraPosition.
		/// The camera is therefore changed through the Move overloads, which take a CameraPosition,
		/// and not through this property.
		/// </summary>
		CameraPosition CameraPosition {
			// The third Register argument is the connector: a handler method name plus the type
			// that hosts it. The Android runtime resolves it when a Java caller has to reach a
			// managed implementation of this getter.
			[Register ("getCameraPosition", "()Lcom/yandex/mapkit/map/CameraPosition;", "GetGetCameraPositionHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='isFastTapEnabled' and count(parameter)=0]"
		bool FastTapEnabled {
			// A boolean property maps to a Java is/set pair. "()Z" means no arguments and a JNI
			// boolean result, and the setter's "(Z)V" means one boolean argument and no return
			// value.
			[Register ("isFastTapEnabled", "()Z", "GetIsFastTapEnabledHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			// Assigning FastTapEnabled calls Java setFastTapEnabled, and reading it calls
			// isFastTapEnabled. No value is held on the managed side between the two calls.
			[Register ("setFastTapEnabled", "(Z)V", "GetSetFastTapEnabled_ZHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='isValid' and count(parameter)=0]"
		bool IsValid {
			// IsValid binds only the Java isValid getter and has no setter, so managed code can
			// read the flag but has no way to change it through this interface.
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		/// <summary>
		/// LayerIconSet, Logo, MapObjects and SublayerManager are all read-only and typed as
		/// binding interfaces (IIconSet, ILogo, IMapObjectCollection, ISublayerManager), so callers
		/// program against those contracts and not against concrete classes.
		/// </summary>
		Com.Yandex.Mapkit.Map.IIconSet LayerIconSet {
			// The JNI signature returns an object reference to the Java IconSet type, which the
			// binding presents as IIconSet.
			[Register ("getLayerIconSet", "()Lcom/yandex/mapkit/map/IconSet;", "GetGetLayerIconSetHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		Com.Yandex.Mapkit.Logo.ILogo Logo {
			[Register ("getLogo", "()Lcom/yandex/mapkit/logo/Logo;", "GetGetLogoHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		/// <summary>
		/// AddMapObjectLayer(string) returns this same IMapObjectCollection type, so code written
		/// against that interface works with a collection from either source.
		/// </summary>
		Com.Yandex.Mapkit.Map.IMapObjectCollection MapObjects {
			[Register ("getMapObjects", "()Lcom/yandex/mapkit/map/MapObjectCollection;", "GetGetMapObjectsHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='getMapType' and count(parameter)=0]"
		MapType MapType {
			// MapType and Mode use object signatures, not int, so their values cross JNI as
			// references to the bound MapType and MapMode types.
			[Register ("getMapType", "()Lcom/yandex/mapkit/map/MapType;", "GetGetMapTypeHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			// The setter takes one MapType object and returns nothing ("V"). The handler name
			// encodes that parameter type, which keeps it distinct from the other handlers on
			// IMapInvoker.
			[Register ("setMapType", "(Lcom/yandex/mapkit/map/MapType;)V", "GetSetMapType_Lcom_yandex_mapkit_map_MapType_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='getMaxZoom' and count(parameter)=0]"
		float MaxZoom {
			// MaxZoom and MinZoom are plain floats ("()F") with getters only. The zoom range can
			// be read through this interface but not changed here.
			[Register ("getMaxZoom", "()F", "GetGetMaxZoomHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='getMinZoom' and count(parameter)=0]"
		float MinZoom {
			[Register ("getMinZoom", "()F", "GetGetMinZoomHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='getMode' and count(parameter)=0]"
		MapMode Mode {
			// Mode pairs Java getMode with setMode, like MapType, and its value is a MapMode
			// object reference.
			[Register ("getMode", "()Lcom/yandex/mapkit/map/MapMode;", "GetGetModeHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			[Register ("setMode", "(Lcom/yandex/mapkit/map/MapMode;)V", "GetSetMode_Lcom_yandex_mapkit_map_MapMode_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='isModelsEnabled' and count(parameter)=0]"
		bool ModelsEnabled {
			[Register ("isModelsEnabled", "()Z", "GetIsModelsEnabledHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			[Register ("setModelsEnabled", "(Z)V", "GetSetModelsEnabled_ZHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='isNightModeEnabled' and count(parameter)=0]"
		bool NightModeEnabled {
			[Register ("isNightModeEnabled", "()Z", "GetIsNightModeEnabledHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			[Register ("setNightModeEnabled", "(Z)V", "GetSetNightModeEnabled_ZHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		/// <summary>
		/// PoiLimit is a nullable Java.Lang.Integer rather than int because the Java signature uses
		/// the boxed java/lang/Integer, which can carry null. Both the getter and the setter work
		/// with that boxed type.
		/// </summary>
		global::Java.Lang.Integer? PoiLimit {
			[Register ("getPoiLimit", "()Ljava/lang/Integer;", "GetGetPoiLimitHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			// The setter's signature "(Ljava/lang/Integer;)V" takes the boxed Integer, so an int
			// must be wrapped in Java.Lang.Integer before it is assigned.
			[Register ("setPoiLimit", "(Ljava/lang/Integer;)V", "GetSetPoiLimit_Ljava_lang_Integer_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='isRotateGesturesEnabled' and count(parameter)=0]"
		bool RotateGesturesEnabled {
			// Each gesture flag (rotate, scroll, tilt, zoom) is bound to its own Java is/set pair.
			// There is no single switch for all four in this interface.
			[Register ("isRotateGesturesEnabled", "()Z", "GetIsRotateGesturesEnabledHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			[Register ("setRotateGesturesEnabled", "(Z)V", "GetSetRotateGesturesEnabled_ZHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='isScrollGesturesEnabled' and count(parameter)=0]"
		bool ScrollGesturesEnabled {
			[Register ("isScrollGesturesEnabled", "()Z", "GetIsScrollGesturesEnabledHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			[Register ("setScrollGesturesEnabled", "(Z)V", "GetSetScrollGesturesEnabled_ZHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		/// <summary>
		/// SublayerManager has a getter only, returning the ISublayerManager interface type.
		/// </summary>
		Com.Yandex.Mapkit.Map.ISublayerManager SublayerManager {
			[Register ("getSublayerManager", "()Lcom/yandex/mapkit/map/SublayerManager;", "GetGetSublayerManagerHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='isTiltGesturesEnabled' and count(parameter)=0]"
		bool TiltGesturesEnabled {
			[Register ("isTiltGesturesEnabled", "()Z", "GetIsTiltGesturesEnabledHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			[Register ("setTiltGesturesEnabled", "(Z)V", "GetSetTiltGesturesEnabled_ZHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		/// <summary>
		/// The VisibleRegion property reads Java getVisibleRegion with no arguments.
		/// InvokeVisibleRegion(CameraPosition) calls Java visibleRegion with a position instead. C#
		/// does not allow a method and a property with the same name in one type, which the Invoke
		/// prefix avoids, and InvokeCameraPosition works the same way next to the CameraPosition
		/// property.
		/// </summary>
		Com.Yandex.Mapkit.Map.VisibleRegion VisibleRegion {
			[Register ("getVisibleRegion", "()Lcom/yandex/mapkit/map/VisibleRegion;", "GetGetVisibleRegionHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='isZoomGesturesEnabled' and count(parameter)=0]"
		bool ZoomGesturesEnabled {
			[Register ("isZoomGesturesEnabled", "()Z", "GetIsZoomGesturesEnabledHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] get;
			[Register ("setZoomGesturesEnabled", "(Z)V", "GetSetZoomGesturesEnabled_ZHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addCameraListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.CameraListener']]"
		[Register ("addCameraListener", "(Lcom/yandex/mapkit/map/CameraListener;)V", "GetAddCameraListener_Lcom_yandex_mapkit_map_CameraListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void AddCameraListener (global::Com.Yandex.Mapkit.Map.ICameraListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addGeoJSONLayer' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.yandex.mapkit.layers.LayerOptions'] and parameter[4][@type='com.yandex.mapkit.tiles.TileProvider'] and parameter[5][@type='com.yandex.mapkit.images.ImageUrlProvider'] and parameter[6][@type='com.yandex.mapkit.geometry.geo.Projection'] and parameter[7][@type='java.util.List&lt;com.yandex.mapkit.ZoomRange&gt;']]"
		[Register ("addGeoJSONLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/TileProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;Ljava/util/List;)Lcom/yandex/mapkit/layers/Layer;", "GetAddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Layers.ILayer AddGeoJSONLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions p2, global::Com.Yandex.Mapkit.Tiles.ITileProvider p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5, global::System.Collections.Generic.IList<ZoomRange> p6);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addGeoJSONLayer' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.yandex.mapkit.layers.LayerOptions'] and parameter[4][@type='com.yandex.mapkit.tiles.UrlProvider'] and parameter[5][@type='com.yandex.mapkit.images.ImageUrlProvider'] and parameter[6][@type='com.yandex.mapkit.geometry.geo.Projection'] and parameter[7][@type='java.util.List&lt;com.yandex.mapkit.ZoomRange&gt;']]"
		[Register ("addGeoJSONLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/UrlProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;Ljava/util/List;)Lcom/yandex/mapkit/layers/Layer;", "GetAddGeoJSONLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Layers.ILayer AddGeoJSONLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions p2, global::Com.Yandex.Mapkit.Tiles.IUrlProvider p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5, global::System.Collections.Generic.IList<ZoomRange> p6);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addInertiaMoveListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.InertiaMoveListener']]"
		[Register ("addInertiaMoveListener", "(Lcom/yandex/mapkit/map/InertiaMoveListener;)V", "GetAddInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void AddInertiaMoveListener (global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addInputListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.InputListener']]"
		[Register ("addInputListener", "(Lcom/yandex/mapkit/map/InputListener;)V", "GetAddInputListener_Lcom_yandex_mapkit_map_InputListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void AddInputListener (global::Com.Yandex.Mapkit.Map.IInputListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addLayer' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.yandex.mapkit.layers.LayerOptions'] and parameter[4][@type='com.yandex.mapkit.tiles.TileProvider'] and parameter[5][@type='com.yandex.mapkit.images.ImageUrlProvider'] and parameter[6][@type='com.yandex.mapkit.geometry.geo.Projection']]"
		[Register ("addLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/TileProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;)Lcom/yandex/mapkit/layers/Layer;", "GetAddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_TileProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Layers.ILayer AddLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions p2, global::Com.Yandex.Mapkit.Tiles.ITileProvider p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addLayer' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.yandex.mapkit.layers.LayerOptions'] and parameter[4][@type='com.yandex.mapkit.tiles.UrlProvider'] and parameter[5][@type='com.yandex.mapkit.images.ImageUrlProvider'] and parameter[6][@type='com.yandex.mapkit.geometry.geo.Projection']]"
		[Register ("addLayer", "(Ljava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/layers/LayerOptions;Lcom/yandex/mapkit/tiles/UrlProvider;Lcom/yandex/mapkit/images/ImageUrlProvider;Lcom/yandex/mapkit/geometry/geo/Projection;)Lcom/yandex/mapkit/layers/Layer;", "GetAddLayer_Ljava_lang_String_Ljava_lang_String_Lcom_yandex_mapkit_layers_LayerOptions_Lcom_yandex_mapkit_tiles_UrlProvider_Lcom_yandex_mapkit_images_ImageUrlProvider_Lcom_yandex_mapkit_geometry_geo_Projection_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Layers.ILayer AddLayer (string p0, string p1, global::Com.Yandex.Mapkit.Layers.LayerOptions p2, global::Com.Yandex.Mapkit.Tiles.IUrlProvider p3, global::Com.Yandex.Mapkit.Images.IImageUrlProvider p4, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addMapObjectLayer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addMapObjectLayer", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/MapObjectCollection;", "GetAddMapObjectLayer_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Map.IMapObjectCollection AddMapObjectLayer (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='addTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.layers.GeoObjectTapListener']]"
		[Register ("addTapListener", "(Lcom/yandex/mapkit/layers/GeoObjectTapListener;)V", "GetAddTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void AddTapListener (global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='cameraPosition' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.BoundingBox']]"
		[Register ("cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/map/CameraPosition;", "GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Map.CameraPosition InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='cameraPosition' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.BoundingBox'] and parameter[2][@type='com.yandex.mapkit.ScreenRect']]"
		[Register ("cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;Lcom/yandex/mapkit/ScreenRect;)Lcom/yandex/mapkit/map/CameraPosition;", "GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_Lcom_yandex_mapkit_ScreenRect_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Map.CameraPosition InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0, global::Com.Yandex.Mapkit.ScreenRect? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='cameraPosition' and count(parameter)=4 and parameter[1][@type='com.yandex.mapkit.geometry.BoundingBox'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='com.yandex.mapkit.ScreenRect']]"
		[Register ("cameraPosition", "(Lcom/yandex/mapkit/geometry/BoundingBox;FFLcom/yandex/mapkit/ScreenRect;)Lcom/yandex/mapkit/map/CameraPosition;", "GetInvokeCameraPosition_Lcom_yandex_mapkit_geometry_BoundingBox_FFLcom_yandex_mapkit_ScreenRect_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Map.CameraPosition InvokeCameraPosition (global::Com.Yandex.Mapkit.Geometry.BoundingBox p0, float p1, float p2, global::Com.Yandex.Mapkit.ScreenRect? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='deselectGeoObject' and count(parameter)=0]"
		[Register ("deselectGeoObject", "()V", "GetDeselectGeoObjectHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		void DeselectGeoObject ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='move' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.CameraPosition']]"
		[Register ("move", "(Lcom/yandex/mapkit/map/CameraPosition;)V", "GetMove_Lcom_yandex_mapkit_map_CameraPosition_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void Move (global::Com.Yandex.Mapkit.Map.CameraPosition p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='move' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.map.CameraPosition'] and parameter[2][@type='com.yandex.mapkit.Animation'] and parameter[3][@type='com.yandex.mapkit.map.Map.CameraCallback']]"
		[Register ("move", "(Lcom/yandex/mapkit/map/CameraPosition;Lcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Map$CameraCallback;)V", "GetMove_Lcom_yandex_mapkit_map_CameraPosition_Lcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Map_CameraCallback_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void Move (global::Com.Yandex.Mapkit.Map.CameraPosition p0, global::Com.Yandex.Mapkit.Animation? p1, global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='projection' and count(parameter)=0]"
		[Register ("projection", "()Lcom/yandex/mapkit/geometry/geo/Projection;", "GetProjectionHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Geometry.Geo.IProjection Projection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='removeCameraListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.CameraListener']]"
		[Register ("removeCameraListener", "(Lcom/yandex/mapkit/map/CameraListener;)V", "GetRemoveCameraListener_Lcom_yandex_mapkit_map_CameraListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void RemoveCameraListener (global::Com.Yandex.Mapkit.Map.ICameraListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='removeInertiaMoveListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.InertiaMoveListener']]"
		[Register ("removeInertiaMoveListener", "(Lcom/yandex/mapkit/map/InertiaMoveListener;)V", "GetRemoveInertiaMoveListener_Lcom_yandex_mapkit_map_InertiaMoveListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void RemoveInertiaMoveListener (global::Com.Yandex.Mapkit.Map.IInertiaMoveListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='removeInputListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.InputListener']]"
		[Register ("removeInputListener", "(Lcom/yandex/mapkit/map/InputListener;)V", "GetRemoveInputListener_Lcom_yandex_mapkit_map_InputListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void RemoveInputListener (global::Com.Yandex.Mapkit.Map.IInputListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='removeTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.layers.GeoObjectTapListener']]"
		[Register ("removeTapListener", "(Lcom/yandex/mapkit/layers/GeoObjectTapListener;)V", "GetRemoveTapListener_Lcom_yandex_mapkit_layers_GeoObjectTapListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void RemoveTapListener (global::Com.Yandex.Mapkit.Layers.IGeoObjectTapListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='resetMapStyles' and count(parameter)=0]"
		[Register ("resetMapStyles", "()V", "GetResetMapStylesHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		void ResetMapStyles ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='selectGeoObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("selectGeoObject", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSelectGeoObject_Ljava_lang_String_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void SelectGeoObject (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='set2DMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set2DMode", "(Z)V", "GetSet2DMode_ZHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void Set2DMode (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='setBuildingsHeightScale' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setBuildingsHeightScale", "(FF)V", "GetSetBuildingsHeightScale_FFHandler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void SetBuildingsHeightScale (float p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='setMapLoadedListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.MapLoadedListener']]"
		[Register ("setMapLoadedListener", "(Lcom/yandex/mapkit/map/MapLoadedListener;)V", "GetSetMapLoadedListener_Lcom_yandex_mapkit_map_MapLoadedListener_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void SetMapLoadedListener (global::Com.Yandex.Mapkit.Map.IMapLoadedListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='setMapStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setMapStyle", "(ILjava/lang/String;)Z", "GetSetMapStyle_ILjava_lang_String_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe bool SetMapStyle (int p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='setMapStyle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMapStyle", "(Ljava/lang/String;)Z", "GetSetMapStyle_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe bool SetMapStyle (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='setTiltFunction' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[Register ("setTiltFunction", "(Ljava/util/List;)V", "GetSetTiltFunction_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe void SetTiltFunction (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='visibleObjects' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.ScreenRect'] and parameter[2][@type='java.lang.String']]"
		[Register ("visibleObjects", "(Lcom/yandex/mapkit/ScreenRect;Ljava/lang/String;)Ljava/util/List;", "GetVisibleObjects_Lcom_yandex_mapkit_ScreenRect_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::System.Collections.Generic.IList<GeoObject> VisibleObjects (global::Com.Yandex.Mapkit.ScreenRect? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Map']/method[@name='visibleRegion' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.CameraPosition']]"
		[Register ("visibleRegion", "(Lcom/yandex/mapkit/map/CameraPosition;)Lcom/yandex/mapkit/map/VisibleRegion;", "GetInvokeVisibleRegion_Lcom_yandex_mapkit_map_CameraPosition_Handler:Com.Yandex.Mapkit.Map.IMapInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Map.VisibleRegion InvokeVisibleRegion (global::Com.Yandex.Mapkit.Map.CameraPosition p0);

		/// <summary>
		/// DoNotGenerateAcw=true tells the build not to create a Java callable wrapper for this
		/// class. It only wraps Java objects that already implement the existing Map$CameraCallback
		/// interface.
		/// </summary>
		[Register ("com/yandex/mapkit/map/Map$CameraCallback", DoNotGenerateAcw=true)]
		internal unsafe class ICameraCallbackInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback
		{
			/// <summary>
			/// Global reference to the runtime Java class of the wrapped object. It is created in
			/// the constructor, used by OnMoveFinished for method ID lookup and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Delegate shared by all instances and created lazily. It stays null until
			/// GetOnMoveFinished_ZHandler first runs.
			/// </summary>
			static Delegate? cb_onMoveFinished_Z;
			#pragma warning disable 0169
			/// <summary>
			/// The connector in ICameraCallback.OnMoveFinished's Register attribute names this
			/// method. The runtime calls it while registering the native method, so that Java calls
			/// to onMoveFinished on a managed implementation land in n_OnMoveFinished_Z.
			/// </summary>
			static Delegate GetOnMoveFinished_ZHandler ()
			{
				// The delegate is built once and then reused, so each request returns the same
				// instance. The cast to _JniMarshal_PPZ_V picks the delegate shape that matches
				// n_OnMoveFinished_Z: two pointers, one bool, void result.
				if (cb_onMoveFinished_Z == null)
					cb_onMoveFinished_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnMoveFinished_Z);
				// After the first call this returns the cached delegate without creating a new
				// one.
				return cb_onMoveFinished_Z;
			}

			/// <summary>
			/// JNI entry point for Java-to-managed calls. jnienv is the calling thread's JNI
			/// environment, native__this is the Java object the call was made on, and p0 is the JNI
			/// boolean argument.
			/// </summary>
			static void n_OnMoveFinished_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// DoNotTransfer leaves the incoming reference owned by JNI, so this lookup neither
				// takes nor frees it. The result is the managed peer that implements
				// ICameraCallback, and the ! marks that lookup as not expected to be null.
				global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches to the managed implementation. For example, Java
				// onMoveFinished(false) arrives here as p0 = false and becomes
				// OnMoveFinished(false) on the C# object.
				__this.OnMoveFinished (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the Java method ID for onMoveFinished "(Z)V". IntPtr.Zero
			/// means it has not been looked up yet.
			/// </summary>
			IntPtr id_onMoveFinished_Z;

			/// <summary>
			/// The new modifier hides Java.Lang.Object.GetObject, so callers get the result typed
			/// as ICameraCallback. transfer states whether the returned wrapper takes ownership of
			/// handle.
			/// </summary>
			public static new global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Passes handle and transfer straight to the generic base lookup, so its ownership
				// rules apply unchanged.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap.ICameraCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base initializer, before the base constructor stores
			/// the handle. A Java object that does not implement the callback interface is rejected
			/// before any wrapper is built around it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Compares the object against the callback interface class from java_class_ref.
				// The exception message names the object's actual Java class, taken from
				// GetClassNameFromInstance.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.yandex.mapkit.map.Map.CameraCallback'.");
				// Returns the handle unchanged so it can be handed directly to the base
				// constructor.
				return handle;
			}

			/// <summary>
			/// Releases this wrapper's own global class reference, then lets the base release the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check means an instance whose class_ref was never set, or was already
				// cleared, skips DeleteGlobalRef.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing after deletion makes a second Dispose a no-op for class_ref instead of
				// deleting the same global reference twice.
				this.class_ref = IntPtr.Zero;
				// The base call comes last so the base cleanup still runs after the class
				// reference has been freed.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate(handle) runs before the base constructor, so by the time this body runs
			/// Handle is known to implement Map$CameraCallback.
			/// </summary>
			public ICameraCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns the object's concrete runtime class, which can be a class
				// implementing the callback and not the interface itself. Method lookups against
				// it then find the real implementation.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A local reference lasts only for the current native frame. The global reference
				// keeps the class usable across later OnMoveFinished calls and until Dispose.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Once the global reference exists, the local one is deleted to free its slot in
				// the thread's local reference table.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Handle of the callback interface class, resolved by _members from its JNI name.
			/// Validate uses it for the type check. It differs from class_ref, which holds the
			/// object's own class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hidden from the debugger and from editor completion. The property exists for the
			/// interop base class, not for callers.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the static _members, so all instances share one descriptor for the
				// Map$CameraCallback type.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports class_ref, the wrapped object's own runtime class, to the
				// Java.Lang.Object base.
				get { return this.class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports the managed peer type recorded in _members, which is
				// ICameraCallbackInvoker.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Managed-to-Java direction: calling this on the wrapper invokes onMoveFinished on the
			/// wrapped Java object.
			/// </summary>
			public void OnMoveFinished (bool p0)
			{
				// The first call resolves the method ID against class_ref with the "(Z)V"
				// signature, and later calls reuse the cached ID.
				if (id_onMoveFinished_Z == IntPtr.Zero)
					id_onMoveFinished_Z = JNIEnv.GetMethodID (class_ref, "onMoveFinished", "(Z)V");
				// A single JValue is allocated on the stack, with no heap allocation. The buffer
				// lives only for this call, which the class's unsafe modifier permits.
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) stores p0 as a JNI boolean in the one argument slot that "(Z)V"
				// expects.
				__args [0] = new JValue (p0);

				// CallVoidMethod matches the void return in the signature. For example,
				// OnMoveFinished(true) runs Java onMoveFinished(true) on the object behind Handle.
				JNIEnv.CallVoidMethod (Handle, id_onMoveFinished_Z, __args);
			}

			/// <summary>
			/// Static descriptor that pairs the JNI name of the callback interface with this
			/// managed type. It is initialized before any static member runs, so java_class_ref is
			/// ready when Validate is called during construction.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/Map$CameraCallback", typeof (ICameraCallbackInvoker));
		}
	}
}
