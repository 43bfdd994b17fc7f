// Stand-in of Android.Webkit (Mono.Android): a WebView loads a URL, or posts to it, with a real HTTP request
// (HttpClient with cookies), keeps the page and calls its WebViewClient (OnPageStarted, OnPageFinished) on the main
// looper. A page's form can be submitted (SubmitForm; a page that submits itself on load does so). A javascript: URL
// calling window.NAME.METHOD(...) calls the added JavascriptInterface NAME with the page's HTML (off the main thread,
// as the JavaScript bridge does).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed partial class JavascriptInterfaceAttribute : Attribute { }

    public partial class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public string UserAgentString { get; set; } = "Mozilla/5.0 (Linux; Android 14; Standin) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Chrome/120.0 Mobile Safari/537.36";
    }

    public partial class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl) { }
    }

    public enum ClientError { Unknown = -1, HostLookup = -2, Connect = -6, Timeout = -8, Io = -7 }

    public partial class WebView : ViewGroup
    {
        private static readonly CookieContainer Cookies = new();
        private static readonly HttpClient Http = new(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = true });
        private readonly Dictionary<string, Java.Lang.Object> _interfaces = new();
        private WebViewClient _client;
        private int _load;

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        public string OriginalUrl { get; private set; }
        /// <summary>The page's HTML.</summary>
        public string Html { get; private set; } = string.Empty;
        public string Title => Regex.Match(Html ?? "", "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value;
        public int Progress { get; private set; } = 100;
        public WebViewClient WebViewClient => _client;

        public void SetWebViewClient(WebViewClient client) { _client = client; }
        public void AddJavascriptInterface(Java.Lang.Object @object, string name) { _interfaces[name] = @object; }
        public void RemoveJavascriptInterface(string name) { _interfaces.Remove(name); }

        public void LoadUrl(string url)
        {
            // Only a script calling window.NAME.METHOD(...) on an added interface has any effect.
            // Every other script is dropped silently, where Android runs any JavaScript in the
            // page.
            if (url != null && url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase)) { RunJavaScript(url.Substring(11)); return; }
            if (string.IsNullOrEmpty(url) || url == "about:blank") { ShowPage(url ?? "about:blank", string.Empty, ++_load); return; }
            Navigate(url, () => new HttpRequestMessage(HttpMethod.Get, url));
        }

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            Navigate(url, () =>
            {
                var m = new HttpRequestMessage(HttpMethod.Get, url);
                if (additionalHttpHeaders != null) foreach (var kv in additionalHttpHeaders) m.Headers.TryAddWithoutValidation(kv.Key, kv.Value);
                return m;
            });
        }

        public void PostUrl(string url, byte[] postData)
        {
            Navigate(url, () => new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new ByteArrayContent(postData ?? Array.Empty<byte>()) { Headers = { { "Content-Type", "application/x-www-form-urlencoded" } } },
            });
        }

        private void Navigate(string url, Func<HttpRequestMessage> request)
        {
            int load = ++_load;
            OriginalUrl = url;
            Url = url;
            Progress = 0;
            _client?.OnPageStarted(this, url, null);
            var looper = Looper.MainLooper;
            looper.OperationStarted();
            Task.Run(async () =>
            {
                try
                {
                    using var message = request();
                    message.Headers.UserAgent.ParseAdd(Settings.UserAgentString);
                    using var response = await Http.SendAsync(message);
                    var html = await response.Content.ReadAsStringAsync();
                    var final = response.RequestMessage?.RequestUri?.ToString() ?? url;
                    looper.Post(() => ShowPage(final, html, load, started: true));
                }
                catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is InvalidOperationException || e is UriFormatException)
                {
                    looper.Post(() =>
                    {
                        if (load != _load) return;
                        Progress = 100;
                        // Every failure is reported as ClientError.Connect, where Android reports
                        // the matching code, such as HostLookup or Timeout.
                        _client?.OnReceivedError(this, ClientError.Connect, e.Message, url);
                        _client?.OnPageFinished(this, url);
                    });
                }
                finally
                {
                    looper.OperationCompleted();
                }
            });
        }

        private void ShowPage(string url, string html, int load, bool started = false)
        {
            if (load != _load) return;
            if (!started) _client?.OnPageStarted(this, url, null);
            Url = url;
            Html = html;
            Progress = 100;
            _client?.OnPageFinished(this, url);
            // The page's scripts are never run. This pattern only spots a form that submits
            // itself, where Android's WebView executes the page's JavaScript.
            if (Settings.JavaScriptEnabled && Regex.IsMatch(html, @"(onload\s*=\s*[""'][^""']*submit\(\))|(forms\[0\]\.submit\(\))|(\.submit\(\)\s*;?\s*</script>)", RegexOptions.IgnoreCase))
                Looper.MainLooper.Post(() => { if (load == _load) SubmitForm(); });
        }

        /// <summary>Submits the page's form (the n-th one) with its fields, some set to the given values, as the user's tap on its button does.</summary>
        public bool SubmitForm(IDictionary<string, string> values = null, int index = 0)
        {
            var forms = Regex.Matches(Html ?? "", @"<form\b([^>]*)>(.*?)</form>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (index >= forms.Count) return false;
            var form = forms[index];
            string attrs = form.Groups[1].Value;
            string action = Attr(attrs, "action") ?? Url;
            string method = (Attr(attrs, "method") ?? "get").ToLowerInvariant();
            var fields = new List<KeyValuePair<string, string>>();
            foreach (Match input in Regex.Matches(form.Groups[2].Value, @"<(input|textarea)\b([^>]*)>(?:(.*?)</textarea>)?", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                var a = input.Groups[2].Value;
                var name = Attr(a, "name");
                if (name == null) continue;
                var type = (Attr(a, "type") ?? "text").ToLowerInvariant();
                if (type is "submit" or "button" or "image" or "reset") continue;
                var value = input.Groups[1].Value.Equals("textarea", StringComparison.OrdinalIgnoreCase) ? WebUtility.HtmlDecode(input.Groups[3].Value) : WebUtility.HtmlDecode(Attr(a, "value") ?? "");
                fields.Add(new(name, value));
            }
            if (values != null)
                foreach (var kv in values)
                {
                    fields.RemoveAll(f => f.Key == kv.Key);
                    fields.Add(new(kv.Key, kv.Value));
                }
            var target = Url != null && Uri.TryCreate(new Uri(Url), WebUtility.HtmlDecode(action), out var abs) ? abs.ToString() : action;
            var body = string.Join("&", fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value)));
            if (method == "post") PostUrl(target, System.Text.Encoding.UTF8.GetBytes(body));
            else LoadUrl(target + (body.Length > 0 ? (target.Contains('?') ? "&" : "?") + body : ""));
            return true;
        }

        private static string Attr(string attrs, string name)
        {
            var m = Regex.Match(attrs, $@"\b{name}\s*=\s*(""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase);
            return !m.Success ? null : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
        }

        /// <summary>Runs the one kind of script the stand-in knows: window.NAME.METHOD(arg + arg ...) with string literals and the document's innerHTML/outerHTML.</summary>
        private void RunJavaScript(string script)
        {
            var m = Regex.Match(script, @"^\s*(?:window\.)?(\w+)\.(\w+)\((.*)\)\s*;?\s*$", RegexOptions.Singleline);
            if (!m.Success || !Settings.JavaScriptEnabled || !_interfaces.TryGetValue(m.Groups[1].Value, out var target)) return;
            var method = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(x => x.GetCustomAttribute<JavascriptInterfaceAttribute>() != null && (x.Name == m.Groups[2].Value || x.GetCustomAttribute<Java.Interop.ExportAttribute>()?.Name == m.Groups[2].Value));
            if (method == null) return;
            string argument = Evaluate(m.Groups[3].Value);
            var looper = Looper.MainLooper;
            looper.OperationStarted();
            Task.Run(() =>
            {
                try { method.Invoke(target, method.GetParameters().Length == 1 ? new object[] { argument } : Array.Empty<object>()); }
                catch (TargetInvocationException e) { looper.Post(() => throw e.InnerException ?? e); }
                finally { looper.OperationCompleted(); }
            });
        }

        private string Evaluate(string expression)
        {
            var html = Html ?? string.Empty;
            var inner = Regex.Match(html, @"<html\b[^>]*>(.*)</html>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var sb = new System.Text.StringBuilder();
            foreach (Match part in Regex.Matches(expression, @"'((?:[^'\\]|\\.)*)'|""((?:[^""\\]|\\.)*)""|([^+]+)"))
            {
                if (part.Groups[1].Success) sb.Append(Regex.Unescape(part.Groups[1].Value));
                else if (part.Groups[2].Success) sb.Append(Regex.Unescape(part.Groups[2].Value));
                else if (part.Groups[3].Value.Contains("outerHTML")) sb.Append(html);
                else if (part.Groups[3].Value.Contains("innerHTML")) sb.Append(inner.Success ? inner.Groups[1].Value : html);
            }
            return sb.ToString();
        }
    }
}
