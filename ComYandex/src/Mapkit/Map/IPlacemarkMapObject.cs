/*
 * Binds the Java placemark map object and adds, on top of IMapObject, the members that place and
 * draw one placemark. These cover its point, heading, opacity and scale function, plus what it
 * shows: an image icon, a model, a view or text, each with an optional style. Icons, models and
 * views also take an optional Callback. Overloads share a Java name and differ only by the JNI
 * signature in their Register attributes. UseAnimation and UseCompositeIcon hand back further
 * bound objects, IPlacemarkAnimation and ICompositeIcon.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// A placemark on the map: its point, icon, text and style, set through the invoker.
	/// </summary>
	[Register ("com/yandex/mapkit/map/PlacemarkMapObject", "", "Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker")]
	public partial interface IPlacemarkMapObject : global::Com.Yandex.Mapkit.Map.IMapObject {

		/// <summary>
		/// Direction is a float, read with getDirection ()F and written with setDirection (F)V. The
		/// managed side puts no range on it.
		/// </summary>
		float Direction {
			[Register ("getDirection", "()F", "GetGetDirectionHandler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setDirection", "(F)V", "GetSetDirection_FHandler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Geometry is a nullable Point carried as a Java object, per
		/// (Lcom/yandex/mapkit/geometry/Point;)V, so reading it can yield null.
		/// </summary>
		global::Com.Yandex.Mapkit.Geometry.Point? Geometry {
			[Register ("getGeometry", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetGeometryHandler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setGeometry", "(Lcom/yandex/mapkit/geometry/Point;)V", "GetSetGeometry_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Opacity is a plain float. Nothing is clamped on the managed side, so any range rule lies
		/// with the Java method.
		/// </summary>
		float Opacity {
			[Register ("getOpacity", "()F", "GetGetOpacityHandler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setOpacity", "(F)V", "GetSetOpacity_FHandler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Four SetIcon overloads cover every combination of an optional IconStyle and an optional
		/// Callback around an ImageProvider. Each binds to the Java setIcon whose signature matches
		/// its parameters.
		/// </summary>
		[Register ("setIcon", "(Lcom/yandex/runtime/image/ImageProvider;)V", "GetSetIcon_Lcom_yandex_runtime_image_ImageProvider_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetIcon (global::Com.Yandex.Runtime.Image.ImageProvider? p0);

		[Register ("setIcon", "(Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/Callback;)V", "GetSetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetIcon (global::Com.Yandex.Runtime.Image.ImageProvider? p0, global::Com.Yandex.Mapkit.Map.ICallback? p1);

		[Register ("setIcon", "(Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetIcon (global::Com.Yandex.Runtime.Image.ImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1);

		[Register ("setIcon", "(Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetIcon_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetIcon (global::Com.Yandex.Runtime.Image.ImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2);

		/// <summary>
		/// Changes only the IconStyle; no ImageProvider is passed.
		/// </summary>
		[Register ("setIconStyle", "(Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIconStyle_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetIconStyle (global::Com.Yandex.Mapkit.Map.IconStyle? p0);

		/// <summary>
		/// Unlike every other provider parameter in this interface, p0 is declared non-nullable
		/// here, so callers are expected to pass a ModelProvider. The ModelStyle and Callback are
		/// nullable by annotation.
		/// </summary>
		[Register ("setModel", "(Lcom/yandex/runtime/model/ModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)V", "GetSetModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetModel (global::Com.Yandex.Runtime.Model.ModelProvider p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1);

		[Register ("setModel", "(Lcom/yandex/runtime/model/ModelProvider;Lcom/yandex/mapkit/map/ModelStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetModel_Lcom_yandex_runtime_model_ModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetModel (global::Com.Yandex.Runtime.Model.ModelProvider p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2);

		[Register ("setModelStyle", "(Lcom/yandex/mapkit/map/ModelStyle;)V", "GetSetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetModelStyle (global::Com.Yandex.Mapkit.Map.ModelStyle? p0);

		/// <summary>
		/// p0 is non-nullable and is marshalled as a java.util.List, as the signature
		/// (Ljava/util/List;)V shows. Each element is an Android PointF.
		/// </summary>
		[Register ("setScaleFunction", "(Ljava/util/List;)V", "GetSetScaleFunction_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetScaleFunction (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> p0);

		/// <summary>
		/// Text can be set alone or, in the next overload, together with a TextStyle. SetTextStyle
		/// further down changes only the style. Every string and style parameter is nullable by
		/// annotation.
		/// </summary>
		[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetText (string? p0);

		[Register ("setText", "(Ljava/lang/String;Lcom/yandex/mapkit/map/TextStyle;)V", "GetSetText_Ljava_lang_String_Lcom_yandex_mapkit_map_TextStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetText (string? p0, global::Com.Yandex.Mapkit.Map.TextStyle? p1);

		[Register ("setTextStyle", "(Lcom/yandex/mapkit/map/TextStyle;)V", "GetSetTextStyle_Lcom_yandex_mapkit_map_TextStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetTextStyle (global::Com.Yandex.Mapkit.Map.TextStyle? p0);

		/// <summary>
		/// SetView mirrors the four SetIcon overloads. It takes a ViewProvider where SetIcon takes
		/// an ImageProvider, with the same optional IconStyle and Callback.
		/// </summary>
		[Register ("setView", "(Lcom/yandex/runtime/ui_view/ViewProvider;)V", "GetSetView_Lcom_yandex_runtime_ui_view_ViewProvider_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetView (global::Com.Yandex.Runtime.Ui_view.ViewProvider? p0);

		[Register ("setView", "(Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/Callback;)V", "GetSetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetView (global::Com.Yandex.Runtime.Ui_view.ViewProvider? p0, global::Com.Yandex.Mapkit.Map.ICallback? p1);

		[Register ("setView", "(Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetView (global::Com.Yandex.Runtime.Ui_view.ViewProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1);

		[Register ("setView", "(Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetView_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		void SetView (global::Com.Yandex.Runtime.Ui_view.ViewProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2);

		/// <summary>
		/// Returns the IPlacemarkAnimation declared in this namespace, through which an animated
		/// icon or model is played, paused and stopped. The result is nullable.
		/// </summary>
		[Register ("useAnimation", "()Lcom/yandex/mapkit/map/PlacemarkAnimation;", "GetUseAnimationHandler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation? UseAnimation ();

		/// <summary>
		/// Returns an ICompositeIcon for this placemark, nullable by annotation.
		/// </summary>
		[Register ("useCompositeIcon", "()Lcom/yandex/mapkit/map/CompositeIcon;", "GetUseCompositeIconHandler:Com.Yandex.Mapkit.Map.IPlacemarkMapObjectInvoker, AppAndroidYandexMapLite")]
		global::Com.Yandex.Mapkit.Map.ICompositeIcon? UseCompositeIcon ();
	}
}
