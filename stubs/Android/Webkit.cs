// Stand-in for Mono.Android's Android.Webkit (WebView and its clients) and Java.Interop's
// ExportAttribute. There is no browser engine: the WebView prints what it is asked, keeps the
// history, and reports each load as done on the main loop (started, progress 50 and 100, finished).
// CallJavascriptInterface is the stand-in's own: the host plays the page calling the app with it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Webkit
{
    public class WebView : Android.Views.View
    {
        readonly List<string> history = new List<string>();
        readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object>();
        WebChromeClient chrome;

        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();
        public WebViewClient WebViewClient { get; private set; }
        public string Url => history.LastOrDefault();

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;
        public void SetWebChromeClient(WebChromeClient client) => chrome = client;
        /// <summary>
        /// The object can be reached through CallJavascriptInterface at once, and whatever
        /// JavaScriptEnabled is set to.
        /// </summary>
        public void AddJavascriptInterface(Java.Lang.Object obj, string name) => interfaces[name] = obj;

        public void LoadUrl(string url)
        {
            Console.WriteLine("[WebView] loadUrl " + url);
            if (url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
                return; // runs in the page shown: no navigation
            history.Add(url);
            Load(url);
        }

        public void Reload()
        {
            Console.WriteLine("[WebView] reload " + Url);
            if (Url != null)
                Load(Url);
        }

        public bool CanGoBack() => history.Count > 1;

        public void GoBack()
        {
            if (!CanGoBack())
                return;
            history.RemoveAt(history.Count - 1);
            Console.WriteLine("[WebView] goBack " + Url);
            Load(Url);
        }

        public void ClearCache(bool includeDiskFiles) => Console.WriteLine("[WebView] clearCache");

        // The script's value ("null": there is no page to run it) comes back on the main loop.
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            Console.WriteLine("[WebView] evaluateJavascript " + script);
            if (resultCallback != null)
                new Handler(Looper.MainLooper).Post(() => resultCallback.OnReceiveValue("null"));
        }

        /// <summary>
        /// All four callbacks run together in one posted action. OnReceivedError is never raised by
        /// this WebView, so a page here never fails to load.
        /// </summary>
        void Load(string url) => new Handler(Looper.MainLooper).Post(() =>
        {
            WebViewClient?.OnPageStarted(this, url, null);
            chrome?.OnProgressChanged(this, 50);
            chrome?.OnProgressChanged(this, 100);
            WebViewClient?.OnPageFinished(this, url);
        });

        // The page calls interfaceName.method(args): the [JavascriptInterface] method of the object added
        // under that name whose [Export] name (or C# name) is method, on the calling thread.
        public void CallJavascriptInterface(string interfaceName, string method, params string[] args)
        {
            var target = interfaces.TryGetValue(interfaceName, out var obj) ? obj : null;
            var m = target?.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(x =>
                x.IsDefined(typeof(JavascriptInterfaceAttribute)) && (x.GetCustomAttribute<Java.Interop.ExportAttribute>()?.Name ?? x.Name) == method);
            if (m == null)
            {
                Console.WriteLine($"[WebView] no {interfaceName}.{method}");
                return;
            }
            try
            {
                m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    public class WebSettings : Java.Lang.Object
    {
        /// <summary>
        /// Nothing in this WebView reads JavaScriptEnabled or DomStorageEnabled; setting them
        /// changes no behaviour.
        /// </summary>
        internal WebSettings() { }
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error) { }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnProgressChanged(WebView view, int newProgress) { }
    }

    public interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }
        bool IsForMainFrame { get; }
    }

    public class WebResourceError : Java.Lang.Object
    {
        public WebResourceError(ClientError errorCode, string description)
        {
            ErrorCode = errorCode;
            DescriptionFormatted = description;
        }

        public ClientError ErrorCode { get; }
        public string DescriptionFormatted { get; }
    }

    public enum ClientError
    {
        Unknown = -1, HostLookup = -2, UnsupportedAuthScheme = -3, Authentication = -4, ProxyAuthentication = -5,
        Connect = -6, Io = -7, Timeout = -8, RedirectLoop = -9, UnsupportedScheme = -10, FailedSslHandshake = -11,
        BadUrl = -12, File = -13, FileNotFound = -14, TooManyRequests = -15,
    }

    public interface IValueCallback : IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavascriptInterfaceAttribute : Attribute { }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
