/*
 * Binds the Java polygon map object, adding fill colour, stroke colour and stroke width to the
 * members of IMapObject. Each property's get and set go to two separate Java methods.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// A polygon on the map: its fill colour, stroke colour and stroke width.
	/// </summary>
	[Register ("com/yandex/mapkit/map/PolygonMapObject", "", "Com.Yandex.Mapkit.Map.IPolygonMapObjectInvoker")]
	public partial interface IPolygonMapObject : global::Com.Yandex.Mapkit.Map.IMapObject {

		int FillColor {
			[Register ("getFillColor", "()I", "GetGetFillColorHandler:Com.Yandex.Mapkit.Map.IPolygonMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setFillColor", "(I)V", "GetSetFillColor_IHandler:Com.Yandex.Mapkit.Map.IPolygonMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		int StrokeColor {
			[Register ("getStrokeColor", "()I", "GetGetStrokeColorHandler:Com.Yandex.Mapkit.Map.IPolygonMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Yandex.Mapkit.Map.IPolygonMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		float StrokeWidth {
			[Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Yandex.Mapkit.Map.IPolygonMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Yandex.Mapkit.Map.IPolygonMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}
	}
}
