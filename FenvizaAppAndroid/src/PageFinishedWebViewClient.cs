/*
 * A web view client that reports each finished page load, with the web view and URL, to
 * PageFinished.
 */
using Android.Webkit;

namespace Fenviza.AppAndroid
{
    public class PageFinishedWebViewClient : WebViewClient
    {
        public Action<WebView, string> PageFinished { get; set; }

        public override void OnPageFinished(WebView view, string url)
        {
            PageFinished?.Invoke(view, url);
        }
    }
}
