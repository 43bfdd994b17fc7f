/*
 * Bridge object for a WebView: page script calls processHTML with a string, which is passed on to
 * the ProcessHTML action if one is set.
 */
using Android.Webkit;
using Java.Interop;
using Java.Lang;

namespace Fenviza.AppAndroid
{
    public class JavaScriptInterface : Java.Lang.Object
    {
        public System.Action<string> ProcessHTML { get; set; }

        [JavascriptInterface]
        [Export]
        public void processHTML(string html)
        {
            ProcessHTML?.Invoke(html);
        }
    }
}
