/*
 * Android renderer for FormsWebView. When an element attaches, it builds a native WebView, routes
 * the element's request events to WebView calls and installs three helpers that report back.
 * Client reports page starts and main-frame errors, ChromeClient reports progress, and Bridge
 * carries named page messages. All three share one element, so its Handle methods are the only way
 * native events reach shared code.
 */
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using DORBEREL.Droid.Renderer;
using Framework.Controls;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(FormsWebView), typeof(FormsWebViewRenderer))]
namespace DORBEREL.Droid.Renderer
{
    /// <summary>
    /// FormsWebView的安卓渲染器：执行它的请求，回报加载的地址、进度和错误；
    /// 网页用 bridge.invokeAction(name, data) 调用注册的回调
    /// </summary>
    public class FormsWebViewRenderer : ViewRenderer<FormsWebView, global::Android.Webkit.WebView>
    {
        public FormsWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<FormsWebView> e)
        {
            base.OnElementChanged(e);
            // There is nothing to build when the element is detached.
            if (e.NewElement == null)
            {
                return;
            }
            var web = e.NewElement;
            var webView = new global::Android.Webkit.WebView(Context);
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.DomStorageEnabled = true;
            webView.SetWebViewClient(new Client(web));
            webView.SetWebChromeClient(new ChromeClient(web));
            // Page script reaches InvokeAction through the object name given here, so renaming it
            // breaks every page call.
            webView.AddJavascriptInterface(new Bridge(web), "bridge");
            // With a null callback, EvaluateJavascript discards the script's result.
            web.InjectJavascriptRequested += script => webView.EvaluateJavascript(script, null);
            web.LoadUrlRequested += webView.LoadUrl;
            web.ReloadRequested += webView.Reload;
            // Back is skipped when there is no history, so the request does nothing on the first
            // page.
            web.GoBackRequested += () =>
            {
                if (webView.CanGoBack())
                {
                    webView.GoBack();
                }
            };
            // Passing true also clears the disk-cached files, not only memory.
            web.ClearCacheRequested += () => webView.ClearCache(true);
            SetNativeControl(webView);
            // The clients are set before the first load, so its start, progress and errors are
            // already reported.
            webView.LoadUrl(web.Uri);
        }

        class Client : WebViewClient
        {
            readonly FormsWebView web;

            public Client(FormsWebView web)
            {
                this.web = web;
            }

            public override void OnPageStarted(global::Android.Webkit.WebView view, string url, Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
                // Reports the URL when loading starts, not when it finishes.
                web.HandleUrlLoaded(url);
            }

            /// <summary>
            /// 共享代码按iOS的错误码判断：-1009 没有网络，-1005 连接中断
            /// </summary>
            public override void OnReceivedError(global::Android.Webkit.WebView view, IWebResourceRequest request, WebResourceError error)
            {
                base.OnReceivedError(view, request, error);
                // Failures of subresources such as images or scripts are ignored; only the page
                // itself raises a navigation error.
                if (!request.IsForMainFrame)
                {
                    return;
                }
                // Any other error passes through as the numeric Android ClientError value.
                int code = (int)error.ErrorCode;
                if (error.ErrorCode == ClientError.HostLookup)
                {
                    code = -1009;
                }
                else if (error.ErrorCode == ClientError.Io || error.ErrorCode == ClientError.Timeout)
                {
                    code = -1005;
                }
                web.HandleNavigationError(code, error.DescriptionFormatted);
            }
        }

        class ChromeClient : WebChromeClient
        {
            readonly FormsWebView web;

            public ChromeClient(FormsWebView web)
            {
                this.web = web;
            }

            public override void OnProgressChanged(global::Android.Webkit.WebView view, int newProgress)
            {
                base.OnProgressChanged(view, newProgress);
                // Android reports 0 to 100, and dividing by 100.0 gives 0.0 to 1.0. For example,
                // 45 becomes 0.45, the scale ProgressBarView uses.
                web.HandleProgress(newProgress / 100.0);
            }
        }

        class Bridge : Java.Lang.Object
        {
            readonly FormsWebView web;

            public Bridge(FormsWebView web)
            {
                this.web = web;
            }

            [JavascriptInterface]
            [Export("invokeAction")]
            public void InvokeAction(string name, string data)
            {
                // Calls from page script arrive on a background thread, so the handler is posted
                // to the main thread, where UI work is allowed.
                Device.BeginInvokeOnMainThread(() => web.HandleMessage(name, data));
            }
        }
    }
}
