/*
 * Binds the Java interface CircleMapObject, a map object whose shape is a Circle. Its look is set
 * by a fill colour, a stroke colour, a stroke width and a geodesic flag. It extends IMapObject, so
 * it can be removed from an IBaseMapObjectCollection like any other map object. Every property
 * here has both a getter and a setter registered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// ICircleMapObjectInvoker supplies the handlers named by each accessor below.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/CircleMapObject", "", "Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker")]
public interface ICircleMapObject : global::Com.Yandex.Mapkit.Map.IMapObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	int FillColor {
		[Register ("getFillColor", "()I", "GetGetFillColorHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setFillColor", "(I)V", "GetSetFillColor_IHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		set;
	}

	/// <summary>
	/// Geodesic reads through isGeodesic and writes through setGeodesic. The is- prefix on the Java
	/// getter is why its registered name differs from the C# property.
	/// </summary>
	bool Geodesic {
		[Register ("isGeodesic", "()Z", "GetIsGeodesicHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setGeodesic", "(Z)V", "GetSetGeodesic_ZHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		set;
	}

	/// <summary>
	/// Geometry passes a com/yandex/mapkit/geometry/Circle in both directions, where
	/// ILocationSimulator's Geometry passes a Polyline.
	/// </summary>
	global::Com.Yandex.Mapkit.Geometry.Circle Geometry {
		[Register ("getGeometry", "()Lcom/yandex/mapkit/geometry/Circle;", "GetGetGeometryHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setGeometry", "(Lcom/yandex/mapkit/geometry/Circle;)V", "GetSetGeometry_Lcom_yandex_mapkit_geometry_Circle_Handler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		set;
	}

	int StrokeColor {
		[Register ("getStrokeColor", "()I", "GetGetStrokeColorHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		set;
	}

	float StrokeWidth {
		[Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Yandex.Mapkit.Map.ICircleMapObjectInvoker, AppAndroidYandexMapLite")]
		set;
	}

}
