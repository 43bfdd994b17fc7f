/*
 * Declares how .NET code reaches a Java map window and how a managed class can act as one. Each
 * member has a Register attribute that gives the Java method name, its JNI descriptor and a
 * connector naming a handler getter on IMapWindowInvoker in AppAndroidYandexMapLite. The runtime
 * uses these to bind calls in both directions. A property maps to a Java getter/setter pair, and a
 * read-only property maps to a lone getter.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// The window a map is drawn in: its size, focus and the conversions between screen and world.
	/// </summary>
	[Register ("com/yandex/mapkit/map/MapWindow", "", "Com.Yandex.Mapkit.Map.IMapWindowInvoker")]
	public partial interface IMapWindow : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The descriptors give the types that cross JNI: ()D returns a double and (D)V takes one,
		/// so the getter and setter are bound as two separate Java methods.
		/// </summary>
		double FieldOfViewY {
			[Register ("getFieldOfViewY", "()D", "GetGetFieldOfViewYHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setFieldOfViewY", "(D)V", "GetSetFieldOfViewY_DHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			set;
		}

		global::Com.Yandex.Mapkit.ScreenPoint FocusPoint {
			[Register ("getFocusPoint", "()Lcom/yandex/mapkit/ScreenPoint;", "GetGetFocusPointHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setFocusPoint", "(Lcom/yandex/mapkit/ScreenPoint;)V", "GetSetFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Read and written as a ScreenRect, while FocusRegion below can only be read and comes
		/// back as a VisibleRegion.
		/// </summary>
		global::Com.Yandex.Mapkit.ScreenRect FocusRect {
			[Register ("getFocusRect", "()Lcom/yandex/mapkit/ScreenRect;", "GetGetFocusRectHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setFocusRect", "(Lcom/yandex/mapkit/ScreenRect;)V", "GetSetFocusRect_Lcom_yandex_mapkit_ScreenRect_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			set;
		}

		global::Com.Yandex.Mapkit.Map.VisibleRegion FocusRegion {
			[Register ("getFocusRegion", "()Lcom/yandex/mapkit/map/VisibleRegion;", "GetGetFocusRegionHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// Has a separate getter and setter from FocusPoint, although both carry a ScreenPoint.
		/// </summary>
		global::Com.Yandex.Mapkit.ScreenPoint GestureFocusPoint {
			[Register ("getGestureFocusPoint", "()Lcom/yandex/mapkit/ScreenPoint;", "GetGetGestureFocusPointHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setGestureFocusPoint", "(Lcom/yandex/mapkit/ScreenPoint;)V", "GetSetGestureFocusPoint_Lcom_yandex_mapkit_ScreenPoint_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// The mode travels as the Java enum wrapper class, so its values are Java objects, not
		/// integers.
		/// </summary>
		global::Com.Yandex.Mapkit.Map.GestureFocusPointMode GestureFocusPointMode {
			[Register ("getGestureFocusPointMode", "()Lcom/yandex/mapkit/map/GestureFocusPointMode;", "GetGetGestureFocusPointModeHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setGestureFocusPointMode", "(Lcom/yandex/mapkit/map/GestureFocusPointMode;)V", "GetSetGestureFocusPointMode_Lcom_yandex_mapkit_map_GestureFocusPointMode_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Read-only; the descriptor ()Z means Java returns a boolean.
		/// </summary>
		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// Read-only; the Java getter returns the Map interface, which is surfaced here as IMap.
		/// </summary>
		global::Com.Yandex.Mapkit.Map.IMap Map {
			[Register ("getMap", "()Lcom/yandex/mapkit/map/Map;", "GetGetMapHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
		}

		global::Com.Yandex.Mapkit.Map.PointOfView PointOfView {
			[Register ("getPointOfView", "()Lcom/yandex/mapkit/map/PointOfView;", "GetGetPointOfViewHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setPointOfView", "(Lcom/yandex/mapkit/map/PointOfView;)V", "GetSetPointOfView_Lcom_yandex_mapkit_map_PointOfView_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Uses ()F and (F)V, a 32-bit float, unlike the double used for FieldOfViewY.
		/// </summary>
		float ScaleFactor {
			[Register ("getScaleFactor", "()F", "GetGetScaleFactorHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setScaleFactor", "(F)V", "GetSetScaleFactor_FHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Paired with RemoveSizeChangedListener below; both take the listener as an
		/// ISizeChangedListener bound to Java.
		/// </summary>
		[Register ("addSizeChangedListener", "(Lcom/yandex/mapkit/map/SizeChangedListener;)V", "GetAddSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		void AddSizeChangedListener (global::Com.Yandex.Mapkit.Map.ISizeChangedListener p0);

		[Register ("height", "()I", "GetHeightHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		int Height ();

		[Register ("onMemoryWarning", "()V", "GetOnMemoryWarningHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		void OnMemoryWarning ();

		[Register ("removeSizeChangedListener", "(Lcom/yandex/mapkit/map/SizeChangedListener;)V", "GetRemoveSizeChangedListener_Lcom_yandex_mapkit_map_SizeChangedListener_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		void RemoveSizeChangedListener (global::Com.Yandex.Mapkit.Map.ISizeChangedListener p0);

		/// <summary>
		/// Converts a screen position to a geometry Point; the parameter may be null, and the
		/// return is declared non-nullable.
		/// </summary>
		[Register ("screenToWorld", "(Lcom/yandex/mapkit/ScreenPoint;)Lcom/yandex/mapkit/geometry/Point;", "GetScreenToWorld_Lcom_yandex_mapkit_ScreenPoint_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		global::Com.Yandex.Mapkit.Geometry.Point ScreenToWorld (global::Com.Yandex.Mapkit.ScreenPoint? p0);

		/// <summary>
		/// Passes a float to Java's setMaxFps.
		/// </summary>
		[Register ("setMaxFps", "(F)V", "GetSetMaxFps_FHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		void SetMaxFps (float p0);

		/// <summary>
		/// Capture starts and stops through two separate calls; only the stop call returns a value,
		/// as a Java string.
		/// </summary>
		[Register ("startPerformanceMetricsCapture", "()V", "GetStartPerformanceMetricsCaptureHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		void StartPerformanceMetricsCapture ();

		[Register ("stopPerformanceMetricsCapture", "()Ljava/lang/String;", "GetStopPerformanceMetricsCaptureHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		string StopPerformanceMetricsCapture ();

		[Register ("width", "()I", "GetWidthHandler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		int Width ();

		/// <summary>
		/// Works in the opposite direction to ScreenToWorld: it takes a geometry Point and returns
		/// a ScreenPoint.
		/// </summary>
		[Register ("worldToScreen", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/ScreenPoint;", "GetWorldToScreen_Lcom_yandex_mapkit_geometry_Point_Handler:Com.Yandex.Mapkit.Map.IMapWindowInvoker, AppAndroidYandexMapLite")]
		global::Com.Yandex.Mapkit.ScreenPoint WorldToScreen (global::Com.Yandex.Mapkit.Geometry.Point? p0);
	}
}
