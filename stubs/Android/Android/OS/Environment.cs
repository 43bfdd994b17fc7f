// Stand-in of Android.OS.Environment (Mono.Android): the device's storage folders (under DeviceHost.DataFolder).
using Android.App;

namespace Android.OS
{
    public partial class Environment : Java.Lang.Object
    {
    }
}
