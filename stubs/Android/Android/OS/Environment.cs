// Stand-in of Android.OS.Environment (Mono.Android): the device's storage folders (under DeviceHost.DataFolder).
using Android.App;

namespace Android.OS
{
    public partial class Environment : Java.Lang.Object
    {
        public const string MediaMounted = "mounted";
        public static string DirectoryPictures => "Pictures";
        public static string DirectoryDownloads => "Download";
        public static string ExternalStorageState => MediaMounted;
        public static Java.IO.File ExternalStorageDirectory => DeviceHost.Folder("sdcard");
        public static Java.IO.File DataDirectory => DeviceHost.Folder("data");
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => DeviceHost.Folder(System.IO.Path.Combine("sdcard", type ?? ""));
    }
}
