// Stand-in of Android.Hardware.Usb (Mono.Android): the namespace is imported by the map binding; no member is used.
namespace Android.Hardware.Usb
{
    public partial class UsbManager : Java.Lang.Object { }
}
