/*
 * Binds a Java projection interface that converts between geographic Point values and XYPoint
 * values. WorldToXY and XyToWorld each take an int alongside the point. IsValid reads the Java
 * isValid flag through its ()Z getter.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Geometry.Geo
{
    [Android.Runtime.Register ("com/yandex/mapkit/geometry/geo/Projection", "", "Com.Yandex.Mapkit.Geometry.Geo.IProjectionInvoker")]
    public interface IProjection : IJavaObject {

        bool IsValid {
            [Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Geometry.Geo.IProjectionInvoker, AppAndroidYandexMapLite")] get;
        }

        [Register ("worldToXY", "(Lcom/yandex/mapkit/geometry/Point;I)Lcom/yandex/mapkit/geometry/geo/XYPoint;", "GetWorldToXY_Lcom_yandex_mapkit_geometry_Point_IHandler:Com.Yandex.Mapkit.Geometry.Geo.IProjectionInvoker, AppAndroidYandexMapLite")]
        XYPoint WorldToXY (Point p0, int p1);

        [Register ("xyToWorld", "(Lcom/yandex/mapkit/geometry/geo/XYPoint;I)Lcom/yandex/mapkit/geometry/Point;", "GetXyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_IHandler:Com.Yandex.Mapkit.Geometry.Geo.IProjectionInvoker, AppAndroidYandexMapLite")]
        Point XyToWorld (XYPoint p0, int p1);

    }
}
