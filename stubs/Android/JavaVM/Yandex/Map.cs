// Stand-in of the Java side of Yandex MapKit's map (com.yandex.mapkit.mapview.MapView, com.yandex.mapkit.map.Map,
// CameraPosition): MapKit is a renderer, so the map only keeps its camera position and tells its camera listeners
// when it moves; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace JavaVM.Yandex
{
    [JavaClass("com/yandex/mapkit/mapview/MapView", "android/widget/RelativeLayout", "android/view/View")]
    public partial class MapView : JavaBean
    {
        public Map Map { get; private set; }
        public bool Started { get; private set; }

        // The Java side of a managed MapView (or subclass), if it has one.
        public static MapView Of(Java.Lang.Object view) => view == null ? null : VM.Deref(view.Handle) as MapView;

        // What the map shows, for the device's screen (quoted, as a view's text): the camera and the placemarks on it.
        public string Describe()
        {
            var c = Map.CameraPosition;
            var marks = string.Join(", ", Map.MapObjects.Children.OfType<PlacemarkMapObject>().Select(p => FormattableString.Invariant($"({p.Geometry?.Latitude:0.#####}, {p.Geometry?.Longitude:0.#####})")));
            return FormattableString.Invariant($" \"camera ({c.Target?.Latitude:0.#####}, {c.Target?.Longitude:0.#####}) zoom {c.Zoom:0.##}") + (marks.Length > 0 ? ", marks " + marks : "") + "\"";
        }

        public override void Init(string signature, object[] args)
        {
            base.Init(signature, args);
            Keep(args, "context", "attrs", "defStyle");
            Map = (Map)VM.New("com/yandex/mapkit/map/internal/MapBinding", "()V");
            // The managed view built with (IntPtr, JniHandleOwnership) gets the context the Java view was made with.
            if (Peer is Android.Views.View view && view.Context == null && args.Length > 0)
                view.Context = args[0] as Android.Content.Context;
        }

        public override object Invoke(string member, object[] args)
        {
            switch (member)
            {
                case "getMap.()Lcom/yandex/mapkit/map/Map;": return Map;
                case "onStart.()V": Started = true; return null;
                case "onStop.()V": Started = false; return null;
                default: return base.Invoke(member, args);
            }
        }
    }

    [JavaClass("com/yandex/mapkit/map/CameraPosition", "com/yandex/runtime/bindings/Serializable")]
    public partial class CameraPosition : JavaBean
    {
        public override void Init(string signature, object[] args) { base.Init(signature, args); Keep(args, "target", "zoom", "azimuth", "tilt"); }
        public Point Target => GetField("target") as Point;
        public float Zoom => Get<float>("zoom");
    }

    [JavaClass("com/yandex/mapkit/map/internal/MapBinding", "com/yandex/mapkit/map/Map")]
    public partial class Map : JavaBean
    {
        const string CameraListenerMethod = "onCameraPositionChanged";
        const string CameraListenerSignature = "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;Lcom/yandex/mapkit/map/CameraUpdateReason;Z)V";

        readonly List<object> cameraListeners = new List<object>();

        public MapObjectCollection MapObjects { get; } = (MapObjectCollection)VM.New("com/yandex/mapkit/map/internal/MapObjectCollectionBinding", "()V");

        public CameraPosition CameraPosition { get; private set; } = NewCameraPosition(0, 0, 0);

        public override object Invoke(string member, object[] args)
        {
            switch (member)
            {
                case "getMapObjects.()Lcom/yandex/mapkit/map/MapObjectCollection;":
                    return MapObjects;
                case "getCameraPosition.()Lcom/yandex/mapkit/map/CameraPosition;":
                    return CameraPosition;
                case "getMinZoom.()F":
                    return 0f;
                case "getMaxZoom.()F":
                    return 21f;
                case "addCameraListener.(Lcom/yandex/mapkit/map/CameraListener;)V":
                    lock (cameraListeners)
                        if (args[0] != null && !cameraListeners.Contains(args[0]))
                            cameraListeners.Add(args[0]);
                    return null;
                case "removeCameraListener.(Lcom/yandex/mapkit/map/CameraListener;)V":
                    lock (cameraListeners)
                        cameraListeners.Remove(args[0]);
                    return null;
                case "move.(Lcom/yandex/mapkit/map/CameraPosition;)V":
                    Move((CameraPosition)args[0], "APPLICATION");
                    return null;
                case "move.(Lcom/yandex/mapkit/map/CameraPosition;Lcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Map$CameraCallback;)V":
                    Move((CameraPosition)args[0], "APPLICATION");
                    if (args[2] != null)
                        VM.Call(args[2], "onMoveFinished", "(Z)V", true);
                    return null;
                case "cameraPosition.(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/map/CameraPosition;":
                    return Fit((BoundingBox)args[0]);
                default:
                    return base.Invoke(member, args);
            }
        }

        // Keeps the new position (an animation ends at once) and tells each camera listener, with the
        // reason (com.yandex.mapkit.map.CameraUpdateReason APPLICATION or GESTURES) and the move finished.
        public void Move(CameraPosition position, string reason)
        {
            CameraPosition = position;
            var why = VM.EnumConstant("com/yandex/mapkit/map/CameraUpdateReason", reason);
            object[] listeners;
            lock (cameraListeners)
                listeners = cameraListeners.ToArray();
            foreach (var listener in listeners)
                VM.Call(listener, CameraListenerMethod, CameraListenerSignature, this, position, why, true);
        }

        // The user dragging the map to a point: the camera keeps its zoom, azimuth and tilt.
        public void Drag(double latitude, double longitude)
        {
            var target = VM.New("com/yandex/mapkit/geometry/Point", "(DD)V", latitude, longitude);
            var now = CameraPosition;
            Move((CameraPosition)VM.New("com/yandex/mapkit/map/CameraPosition", "(Lcom/yandex/mapkit/geometry/Point;FFF)V",
                target, now.Get<float>("zoom"), now.Get<float>("azimuth"), now.Get<float>("tilt")), "GESTURES");
        }

        // The position showing the whole box: its centre, at the largest zoom at which the box still fits
        // a 256-pixel square (one tile; the stand-in draws nothing, so it has no window size).
        static CameraPosition Fit(BoundingBox box)
        {
            double south = box.SouthWest.Latitude, west = box.SouthWest.Longitude;
            double north = box.NorthEast.Latitude, east = box.NorthEast.Longitude;
            double lonSpan = Math.Abs(east - west), latSpan = Math.Abs(north - south);
            double zoom = Math.Min(lonSpan > 0 ? Math.Log2(360 / lonSpan) : 21, latSpan > 0 ? Math.Log2(180 / latSpan) : 21);
            return NewCameraPosition((south + north) / 2, (west + east) / 2, (float)Math.Clamp(zoom, 0, 21));
        }

        static CameraPosition NewCameraPosition(double latitude, double longitude, float zoom)
            => (CameraPosition)VM.New("com/yandex/mapkit/map/CameraPosition", "(Lcom/yandex/mapkit/geometry/Point;FFF)V",
                VM.New("com/yandex/mapkit/geometry/Point", "(DD)V", latitude, longitude), zoom, 0f, 0f);
    }
}
