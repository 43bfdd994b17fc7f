using Android.App;
using Fenviza.Device;
using Xunit;

namespace Fenviza.App.Tests;

/// <summary>The start, as stubs/Device runs it (one app per process: the app keeps its state in singletons).</summary>
[Collection("app")]
public class StartTests
{
    [Fact]
    public void FreshInstallShowsPreloaderThenMap()
    {
        DeviceHost.SetLocation(54.9862, 73.3751);

        var start = Phone.Start();

        var preloader = start.IndexOf("content_panel_preloader_textview AppCompatTextView \"");
        var map = start.IndexOf("map MapView");
        Assert.True(preloader >= 0 && map > preloader, start);
        Assert.Contains("addressTextView TextView \"улица Ленина, 10\"", start.Substring(start.LastIndexOf("(starting)")));
        Assert.Contains(Android.Manifest.Permission.AccessFineLocation, DeviceHost.PermissionRequests);
    }
}
