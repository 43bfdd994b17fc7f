// Stand-in of the Java side of Yandex MapKit's map objects (com.yandex.mapkit.map.MapObjectCollection,
// PlacemarkMapObject, PolygonMapObject, PolylineMapObject): MapKit is a renderer, so a collection keeps the objects
// added to it and each object keeps its geometry, icon, colours and flags; nothing is drawn.
using System;
using System.Collections.Generic;

namespace JavaVM.Yandex
{
    public abstract partial class MapObject : JavaBean
    {
        protected MapObject() { SetField("visible", true); }

        /// <summary>
        /// Any collection counts as valid here, even one that has been removed, unlike MapKit,
        /// where a map object removed from its collection is no longer valid.
        /// </summary>
        public override object Invoke(string member, object[] args)
            => member == "isValid.()Z" ? GetField("parent") != null || this is MapObjectCollection : base.Invoke(member, args);
    }

    [JavaClass("com/yandex/mapkit/map/internal/MapObjectCollectionBinding", "com/yandex/mapkit/map/MapObjectCollection", "com/yandex/mapkit/map/BaseMapObjectCollection", "com/yandex/mapkit/map/MapObject")]
    public partial class MapObjectCollection : MapObject
    {
        readonly List<MapObject> children = new List<MapObject>();

        public IReadOnlyList<MapObject> Children { get { lock (children) return children.ToArray(); } }

        public override object Invoke(string member, object[] args)
        {
            var name = member.Substring(0, member.IndexOf('.'));
            switch (name)
            {
                case "addPlacemark":
                case "addEmptyPlacemark":
                    return Add("com/yandex/mapkit/map/internal/PlacemarkMapObjectBinding", args, "geometry", "icon", "iconStyle");
                case "addPolygon":
                    return Add("com/yandex/mapkit/map/internal/PolygonMapObjectBinding", args, "geometry");
                case "addPolyline":
                    return Add("com/yandex/mapkit/map/internal/PolylineMapObjectBinding", args, "geometry");
                case "addCollection":
                    return Add("com/yandex/mapkit/map/internal/MapObjectCollectionBinding", args);
                case "remove":
                    if (args[0] is MapObject child)
                        lock (children)
                            if (children.Remove(child))
                                child.SetField("parent", null);
                    return null;
                case "clear":
                    lock (children)
                    {
                        foreach (var c in children)
                            c.SetField("parent", null);
                        children.Clear();
                    }
                    return null;
                default:
                    return base.Invoke(member, args);
            }
        }

        MapObject Add(string className, object[] args, params string[] names)
        {
            var child = (MapObject)VM.New(className, "()V");
            for (int i = 0; i < names.Length && i < args.Length; i++)
                child.SetField(names[i], args[i]);
            child.SetField("parent", this);
            lock (children)
                children.Add(child);
            return child;
        }
    }

    [JavaClass("com/yandex/mapkit/map/internal/PlacemarkMapObjectBinding", "com/yandex/mapkit/map/PlacemarkMapObject", "com/yandex/mapkit/map/MapObject")]
    public partial class PlacemarkMapObject : MapObject
    {
        public Point Geometry => GetField("geometry") as Point;
    }

    [JavaClass("com/yandex/mapkit/map/internal/PolygonMapObjectBinding", "com/yandex/mapkit/map/PolygonMapObject", "com/yandex/mapkit/map/MapObject")]
    public partial class PolygonMapObject : MapObject
    {
    }

    [JavaClass("com/yandex/mapkit/map/internal/PolylineMapObjectBinding", "com/yandex/mapkit/map/PolylineMapObject", "com/yandex/mapkit/map/MapObject")]
    public partial class PolylineMapObject : MapObject
    {
    }
}
