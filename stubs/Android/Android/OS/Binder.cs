// Stand-in of Android.OS.IBinder / Binder (Mono.Android): a window token; nothing crosses a process.
namespace Android.OS
{
    public partial interface IBinder : Android.Runtime.IJavaObject { }

    public partial class Binder : Java.Lang.Object, IBinder { }
}
