// Stand-in of the Java side of Yandex MapKit's geometry (com.yandex.mapkit.geometry: Point, Polyline, LinearRing,
// Polygon, BoundingBox, BoundingBoxHelper): MapKit is a renderer, so these only keep their values and give them back.
using System;
using System.Collections;
using System.Linq;

namespace JavaVM.Yandex
{
    [JavaClass("com/yandex/mapkit/geometry/Point", "com/yandex/runtime/bindings/Serializable")]
    public partial class Point : JavaBean
    {
        public override void Init(string signature, object[] args) { base.Init(signature, args); Keep(args, "latitude", "longitude"); }
        public double Latitude => Get<double>("latitude");
        public double Longitude => Get<double>("longitude");
        public override string ToString() => $"Point({Latitude}, {Longitude})";
    }

    [JavaClass("com/yandex/mapkit/geometry/Polyline", "com/yandex/runtime/bindings/Serializable")]
    public partial class Polyline : JavaBean
    {
        public override void Init(string signature, object[] args) { base.Init(signature, args); Keep(args, "points"); }
    }

    [JavaClass("com/yandex/mapkit/geometry/LinearRing", "com/yandex/runtime/bindings/Serializable")]
    public partial class LinearRing : JavaBean
    {
        public override void Init(string signature, object[] args) { base.Init(signature, args); Keep(args, "points"); }
    }

    [JavaClass("com/yandex/mapkit/geometry/Polygon", "com/yandex/runtime/bindings/Serializable")]
    public partial class Polygon : JavaBean
    {
        public override void Init(string signature, object[] args) { base.Init(signature, args); Keep(args, "outerRing", "innerRings"); }
    }

    [JavaClass("com/yandex/mapkit/geometry/BoundingBox", "com/yandex/runtime/bindings/Serializable")]
    public partial class BoundingBox : JavaBean
    {
        public override void Init(string signature, object[] args) { base.Init(signature, args); Keep(args, "southWest", "northEast"); }
        public Point SouthWest => GetField("southWest") as Point;
        public Point NorthEast => GetField("northEast") as Point;
    }

    // The smallest box holding a geometry's points.
    [JavaClass("com/yandex/mapkit/geometry/BoundingBoxHelper")]
    public partial class BoundingBoxHelper : JavaObject
    {
        public static object InvokeStatic(string member, object[] args)
        {
            if (!member.StartsWith("getBounds."))
                return null;
            var points = args.SelectMany(PointsOf).ToList();
            if (points.Count == 0)
                return null;
            return Box(points.Min(p => p.Latitude), points.Min(p => p.Longitude), points.Max(p => p.Latitude), points.Max(p => p.Longitude));
        }

        internal static BoundingBox Box(double south, double west, double north, double east)
            => (BoundingBox)VM.New("com/yandex/mapkit/geometry/BoundingBox", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)V",
                VM.New("com/yandex/mapkit/geometry/Point", "(DD)V", south, west),
                VM.New("com/yandex/mapkit/geometry/Point", "(DD)V", north, east));

        static Point[] PointsOf(object geometry) => geometry switch
        {
            Point p => new[] { p },
            BoundingBox b => new[] { b.SouthWest, b.NorthEast },
            Polygon g => PointsOf(g.GetField("outerRing")),
            JavaBean line => (line.GetField("points") as IEnumerable)?.OfType<Point>().ToArray() ?? Array.Empty<Point>(),
            _ => Array.Empty<Point>(),
        };
    }
}
