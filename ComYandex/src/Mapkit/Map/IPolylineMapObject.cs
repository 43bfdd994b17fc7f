using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/PolylineMapObject", "", "Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker")]
	public partial interface IPolylineMapObject : global::Com.Yandex.Mapkit.Map.IMapObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getArcApproximationStep' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setArcApproximationStep' and count(parameter)=1 and parameter[1][@type='float']]"
		float ArcApproximationStep {
			// The JNI signature must match the Java getter exactly: "()F" means no arguments and a
			// float result. A mismatch only shows up when the runtime resolves the method.
			[Register ("getArcApproximationStep", "()F", "GetGetArcApproximationStepHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// Java exposes the setter as a separate method, so each accessor carries its own
			// registration. "(F)V" takes one float and returns nothing.
			[Register ("setArcApproximationStep", "(F)V", "GetSetArcApproximationStep_FHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getDashLength' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setDashLength' and count(parameter)=1 and parameter[1][@type='float']]"
		float DashLength {
			// Before the comma, the connector names the handler on IPolylineMapObjectInvoker;
			// after it, the assembly AppAndroidYandexMapLite. Renaming either stops Java calls
			// from reaching managed implementations.
			[Register ("getDashLength", "()F", "GetGetDashLengthHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// Setter handler names append the JNI parameter code, here _F for float. This keeps
			// them distinct from getter handlers and from overloads with other parameter types.
			[Register ("setDashLength", "(F)V", "GetSetDashLength_FHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getDashOffset' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setDashOffset' and count(parameter)=1 and parameter[1][@type='float']]"
		float DashOffset {
			// Same float getter shape as DashLength. The registered Java name is getDashOffset,
			// not the C# property name.
			[Register ("getDashOffset", "()F", "GetGetDashOffsetHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// The float setter pairs with the getter above to form one DashOffset property.
			[Register ("setDashOffset", "(F)V", "GetSetDashOffset_FHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getGapLength' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setGapLength' and count(parameter)=1 and parameter[1][@type='float']]"
		float GapLength {
			// The float getter for the gap length registers under its own Java name, getGapLength.
			[Register ("getGapLength", "()F", "GetGetGapLengthHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter's handler name carries the _F suffix for its single float parameter.
			[Register ("setGapLength", "(F)V", "GetSetGapLength_FHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getGeometry' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setGeometry' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline']]"
		global::Com.Yandex.Mapkit.Geometry.Polyline Geometry {
			// Object types are spelled in full with slashes and a trailing semicolon, as in
			// "Lcom/yandex/mapkit/geometry/Polyline;". Any change to the Java package path must be
			// mirrored here.
			[Register ("getGeometry", "()Lcom/yandex/mapkit/geometry/Polyline;", "GetGetGeometryHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// In the handler name, the slashes and semicolon of the type become underscores,
			// giving _Lcom_yandex_mapkit_geometry_Polyline_Handler.
			[Register ("setGeometry", "(Lcom/yandex/mapkit/geometry/Polyline;)V", "GetSetGeometry_Lcom_yandex_mapkit_geometry_Polyline_Handler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getGradientLength' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setGradientLength' and count(parameter)=1 and parameter[1][@type='float']]"
		float GradientLength {
			// Another float getter. The registered name must match the Java method,
			// getGradientLength.
			[Register ("getGradientLength", "()F", "GetGetGradientLengthHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter takes one float, "(F)V", and is looked up through its own handler.
			[Register ("setGradientLength", "(F)V", "GetSetGradientLength_FHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='isInnerOutlineEnabled' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setInnerOutlineEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		bool InnerOutlineEnabled {
			// Java boolean getters use the "is" prefix, so the registered name is
			// isInnerOutlineEnabled while the C# property drops it. "Z" is the JNI code for
			// boolean.
			[Register ("isInnerOutlineEnabled", "()Z", "GetIsInnerOutlineEnabledHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter keeps the "set" prefix and takes a boolean, "(Z)V".
			[Register ("setInnerOutlineEnabled", "(Z)V", "GetSetInnerOutlineEnabled_ZHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getOutlineColor' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setOutlineColor' and count(parameter)=1 and parameter[1][@type='int']]"
		int OutlineColor {
			// The color crosses JNI as a plain 32-bit int ("I") in both directions, so the bits
			// pass through as given.
			[Register ("getOutlineColor", "()I", "GetGetOutlineColorHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// The int setter's handler name ends in _IHandler for its single int parameter.
			[Register ("setOutlineColor", "(I)V", "GetSetOutlineColor_IHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getOutlineWidth' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setOutlineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		float OutlineWidth {
			// Outline width is a float on both sides, "()F".
			[Register ("getOutlineWidth", "()F", "GetGetOutlineWidthHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter takes one float. Its handler name must stay identical to the member on
			// the invoker.
			[Register ("setOutlineWidth", "(F)V", "GetSetOutlineWidth_FHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getStrokeWidth' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		float StrokeWidth {
			// Stroke width getter, same float shape as OutlineWidth.
			[Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter takes one float and returns nothing.
			[Register ("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getTurnRadius' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setTurnRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		float TurnRadius {
			// The turn radius getter returns a float, "()F".
			[Register ("getTurnRadius", "()F", "GetGetTurnRadiusHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter takes one float. It pairs with getTurnRadius to form the single
			// TurnRadius property.
			[Register ("setTurnRadius", "(F)V", "GetSetTurnRadius_FHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='addArrow' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("addArrow", "(Lcom/yandex/mapkit/geometry/PolylinePosition;FI)Lcom/yandex/mapkit/map/Arrow;", "GetAddArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FIHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Map.IArrow AddArrow (global::Com.Yandex.Mapkit.Geometry.PolylinePosition p0, float p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='addArrowTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ArrowTapListener']]"
		[Register ("addArrowTapListener", "(Lcom/yandex/mapkit/map/ArrowTapListener;)V", "GetAddArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_Handler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void AddArrowTapListener (global::Com.Yandex.Mapkit.Map.IArrowTapListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='arrows' and count(parameter)=0]"
		[Register ("arrows", "()Ljava/util/List;", "GetArrowsHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IArrow> Arrows ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getPaletteColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPaletteColor", "(I)I", "GetGetPaletteColor_IHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe int GetPaletteColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='getStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStrokeColor", "(I)I", "GetGetStrokeColor_IHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe int GetStrokeColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='hide' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Subpolyline']]"
		[Register ("hide", "(Lcom/yandex/mapkit/geometry/Subpolyline;)V", "GetHide_Lcom_yandex_mapkit_geometry_Subpolyline_Handler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void Hide (global::Com.Yandex.Mapkit.Geometry.Subpolyline p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='hide' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.yandex.mapkit.geometry.Subpolyline&gt;']]"
		[Register ("hide", "(Ljava/util/List;)V", "GetHide_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void Hide (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Subpolyline> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='removeArrowTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ArrowTapListener']]"
		[Register ("removeArrowTapListener", "(Lcom/yandex/mapkit/map/ArrowTapListener;)V", "GetRemoveArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_Handler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void RemoveArrowTapListener (global::Com.Yandex.Mapkit.Map.IArrowTapListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='select' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.yandex.mapkit.geometry.Subpolyline']]"
		[Register ("select", "(ILcom/yandex/mapkit/geometry/Subpolyline;)V", "GetSelect_ILcom_yandex_mapkit_geometry_Subpolyline_Handler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void Select (int p0, global::Com.Yandex.Mapkit.Geometry.Subpolyline p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setPaletteColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPaletteColor", "(II)V", "GetSetPaletteColor_IIHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void SetPaletteColor (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void SetStrokeColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setStrokeColors' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register ("setStrokeColors", "(Ljava/util/List;)V", "GetSetStrokeColors_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void SetStrokeColors (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='PolylineMapObject']/method[@name='setStrokeColors' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.Double&gt;']]"
		[Register ("setStrokeColors", "(Ljava/util/List;Ljava/util/List;)V", "GetSetStrokeColors_Ljava_util_List_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.IPolylineMapObjectInvoker, AppAndroidYandexMapLite")]
		unsafe void SetStrokeColors (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0, global::System.Collections.Generic.IList<global::Java.Lang.Double> p1);
	}
}
