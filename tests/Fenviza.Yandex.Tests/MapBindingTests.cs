// The Yandex binding (003) run on the Android stand-in the way the app's map screens use it.
using Com.Yandex.Mapkit;
using Com.Yandex.Mapkit.Geometry;
using Com.Yandex.Mapkit.Map;
using Com.Yandex.Mapkit.Mapview;
using Xunit;

namespace Fenviza.Yandex.Tests;

public class MapBindingTests
{
    // Stands where FragmentMap stands: a Java object that implements the camera listener.
    class CameraListener : Java.Lang.Object, ICameraListener
    {
        public CameraPosition Position;
        public bool Finished;

        public void OnCameraPositionChanged(IMap map, CameraPosition cameraPosition, CameraUpdateReason cameraUpdateReason, bool isFinished)
        {
            Position = cameraPosition;
            Finished = isFinished;
        }
    }

    [Fact]
    public void MapMovedToAPointReportsItsCameraPositionToTheListener()
    {
        var mapView = new MapView(new Android.Content.Context());
        var listener = new CameraListener();
        mapView.Map.AddCameraListener(listener);

        mapView.Map.Move(new CameraPosition(new Point(55.0129, 73.3427), 17.0f, 0.0f, 0.0f), new Animation(Animation.Type.Smooth, 0f), null);

        Assert.True(listener.Finished);
        Assert.Equal(55.0129, listener.Position.Target.Latitude);
        Assert.Equal(73.3427, listener.Position.Target.Longitude);
        Assert.Equal(17.0f, listener.Position.Zoom);
        Assert.Equal(73.3427, mapView.Map.CameraPosition.Target.Longitude);
    }
}
