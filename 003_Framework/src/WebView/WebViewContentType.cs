/*
 * Holds a two-value content kind and the numeric code and text of a failed page load.
 */
namespace Framework.WebView
{
    public enum WebViewContentType
    {
        Internet,
        Html
    }

    /// <summary>
    /// 网页加载失败的错误码和说明
    /// </summary>
    public class NavigationErrorEventArgs
    {
        public int Code { get; set; }
        public string ErrorInfo { get; set; }
    }
}
