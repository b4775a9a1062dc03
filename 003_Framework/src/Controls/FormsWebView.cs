/*
 * Shared web view element. Shared code registers named callbacks plus one progress callback and
 * one URL-loaded callback, and it sends page requests as events. The Android renderer subscribes
 * to those events and calls the Handle methods when the page reports back. A request made before a
 * renderer subscribes goes nowhere.
 */
using System;
using System.Collections.Generic;
using Framework.WebView;
using Xamarin.Forms;

namespace Framework.Controls
{
    /// <summary>
    /// 网页和APP之间的桥：页面按名字调用注册的回调；其余请求由平台的渲染器执行，
    /// 渲染器再把加载进度、加载的地址和错误回报给这里
    /// </summary>
    public class FormsWebView : View
    {
        readonly Dictionary<string, Action<string>> callbacks = new Dictionary<string, Action<string>>();
        Action<double> progressCallBack;
        Action<string> loadUrlCallBack;

        public WebViewContentType ContentType { get; set; }
        public string Uri { get; set; }

        public event Action<NavigationErrorEventArgs> NavigationErrored;

        public event Action<string> InjectJavascriptRequested;
        public event Action<string> LoadUrlRequested;
        public event Action ReloadRequested;
        public event Action GoBackRequested;
        public event Action ClearCacheRequested;

        public void RegisterCallback(string name, Action<string> callback)
        {
            // Registering a name again replaces the earlier callback.
            callbacks[name] = callback;
        }

        public void ProgessCallBack(Action<double> callback)
        {
            progressCallBack = callback;
        }

        /// <summary>
        /// Only stores the callback that HandleUrlLoaded invokes; WebLoadUrl is what loads a page.
        /// </summary>
        public void LoadUrl(Action<string> callback)
        {
            loadUrlCallBack = callback;
        }

        public void InjectJavascript(string script) => InjectJavascriptRequested?.Invoke(script);
        public void WebLoadUrl(string url) => LoadUrlRequested?.Invoke(url);
        public void WebReload() => ReloadRequested?.Invoke();
        public void WebGoBack() => GoBackRequested?.Invoke();
        public void WebClearCache() => ClearCacheRequested?.Invoke();

        #region 渲染器回报
        public void HandleMessage(string name, string data)
        {
            // Unknown names are ignored, so a page calling an unregistered action gets no error.
            if (callbacks.TryGetValue(name, out var callback))
            {
                callback(data);
            }
        }

        /// <summary>
        /// Progress runs from 0.0 to 1.0.
        /// </summary>
        public void HandleProgress(double progress) => progressCallBack?.Invoke(progress);
        public void HandleUrlLoaded(string url) => loadUrlCallBack?.Invoke(url);
        public void HandleNavigationError(int code, string info) => NavigationErrored?.Invoke(new NavigationErrorEventArgs { Code = code, ErrorInfo = info });
        #endregion
    }
}
