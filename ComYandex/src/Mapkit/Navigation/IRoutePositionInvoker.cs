/*
 * Exposes a Java RoutePosition object to C#. It can read its point, produce another position
 * advanced by a double, and compare against other positions by distance, order and equality. It
 * can also answer string-keyed queries (OnRoute, PositionOnRoute) and report heading, distance and
 * time to finish as primitive doubles. DistanceTo returns a boxed Java.Lang.Double reference
 * rather than a primitive double, so its result can be null where DistanceToFinish's cannot.
 * Equals here takes an IRoutePosition and is bound to Java equals with that parameter type, so it
 * is an overload separate from object.Equals(object). Each member's Register attribute ties it to
 * a handler on IRoutePositionInvoker in AppAndroidYandexMapLite.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Navigation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/navigation/RoutePosition", "", "Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker")]
	public partial interface IRoutePosition : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='getPoint' and count(parameter)=0]"
		global::Com.Yandex.Mapkit.Geometry.Point Point {
			// Only getPoint is registered, so Point is read-only; its JNI signature
			// "()Lcom/yandex/mapkit/geometry/Point;" returns a Point object reference.
			[Register ("getPoint", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetPointHandler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='advance' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("advance", "(D)Lcom/yandex/mapkit/navigation/RoutePosition;", "GetAdvance_DHandler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Navigation.IRoutePosition Advance (double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='distanceTo' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.navigation.RoutePosition']]"
		[Register ("distanceTo", "(Lcom/yandex/mapkit/navigation/RoutePosition;)Ljava/lang/Double;", "GetDistanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_Handler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe global::Java.Lang.Double DistanceTo (global::Com.Yandex.Mapkit.Navigation.IRoutePosition p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='distanceToFinish' and count(parameter)=0]"
		[Register ("distanceToFinish", "()D", "GetDistanceToFinishHandler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe double DistanceToFinish ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.navigation.RoutePosition']]"
		[Register ("equals", "(Lcom/yandex/mapkit/navigation/RoutePosition;)Z", "GetEquals_Lcom_yandex_mapkit_navigation_RoutePosition_Handler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe bool Equals (global::Com.Yandex.Mapkit.Navigation.IRoutePosition p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='heading' and count(parameter)=0]"
		[Register ("heading", "()D", "GetHeadingHandler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe double Heading ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='onRoute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onRoute", "(Ljava/lang/String;)Z", "GetOnRoute_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe bool OnRoute (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='positionOnRoute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("positionOnRoute", "(Ljava/lang/String;)Lcom/yandex/mapkit/geometry/PolylinePosition;", "GetPositionOnRoute_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.Geometry.PolylinePosition PositionOnRoute (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='precedes' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.navigation.RoutePosition']]"
		[Register ("precedes", "(Lcom/yandex/mapkit/navigation/RoutePosition;)Z", "GetPrecedes_Lcom_yandex_mapkit_navigation_RoutePosition_Handler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe bool Precedes (global::Com.Yandex.Mapkit.Navigation.IRoutePosition p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='precedesOrEquals' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.navigation.RoutePosition']]"
		[Register ("precedesOrEquals", "(Lcom/yandex/mapkit/navigation/RoutePosition;)Z", "GetPrecedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_Handler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe bool PrecedesOrEquals (global::Com.Yandex.Mapkit.Navigation.IRoutePosition p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.navigation']/interface[@name='RoutePosition']/method[@name='timeToFinish' and count(parameter)=0]"
		[Register ("timeToFinish", "()D", "GetTimeToFinishHandler:Com.Yandex.Mapkit.Navigation.IRoutePositionInvoker, AppAndroidYandexMapLite")]
		unsafe double TimeToFinish ();
	}
}
