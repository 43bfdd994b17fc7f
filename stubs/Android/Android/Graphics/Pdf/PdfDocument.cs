// Stand-in of Android.Graphics.Pdf (Mono.Android): the namespace is imported by the map binding; no member is used.
namespace Android.Graphics.Pdf
{
    public partial class PdfDocument : Java.Lang.Object { }
}
