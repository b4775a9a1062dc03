/*
 * Implements login and sharing through the WeChat open SDK, using WXEntryActivity's static IWXAPI
 * and callback fields as shared state. Every install check re-registers the app and replaces
 * WXEntryActivity.wxApi, so it runs before any request is sent. Login and link sharing store their
 * callbacks on WXEntryActivity, whose OnResp invokes them when WeChat returns; text sharing does
 * not store its callback. Share requests are sent on a background task.
 */
using System.Diagnostics;
using DORBEREL.Droid.wxapi;
using DORBEREL.Model;
using DORBEREL.Services;
using Com.Tencent.MM.Opensdk.Modelmsg;

namespace DORBEREL.Droid.Services
{
    public class WeChatControl : IWeChatServices
    {
        /// <summary>
        /// Used only to call Register; it is never started as an activity, so only the static wxApi
        /// it sets matters.
        /// </summary>
        WXEntryActivity activity = new WXEntryActivity();
        /// <summary>
        /// 安装微信
        /// </summary>
        /// <returns></returns>
        public bool IsInstalledWechat()
        {
            return IsWXAppInstalled();
        }

        bool IsWXAppInstalled()
        {
            activity.Register("YOUR_WECHAT_APP_ID");
            return WXEntryActivity.wxApi.IsWXAppInstalled;
        }

        public void WeChatLogin(System.Action<string> actionCallBack)
        {
            WXEntryActivity.actionLogin = actionCallBack;
            if (IsWXAppInstalled())
            {
                SendAuth.Req req = new SendAuth.Req { Scope = "snsapi_userinfo", State = System.Guid.NewGuid().ToString() };
                WXEntryActivity.wxApi.SendReq(req);
            }
            else
            {
                // The login callback gets this message text instead of an auth code, so callers
                // must tell the two apart.
                WXEntryActivity.actionLogin("没有安装微信");
                Debug.WriteLine("");
            }
        }

        public void ShareToWeChatTextContent(DORBEREL.Services.WXScene type, string text, System.Action<int> actionCallBack)
        {
            var textObj = new Com.Tencent.MM.Opensdk.Modelmsg.WXTextObject();
            textObj.Text = text;
            var msg = new Com.Tencent.MM.Opensdk.Modelmsg.WXMediaMessage();
            msg.WXMediaMessagemediaObject = textObj;


            var req = new Com.Tencent.MM.Opensdk.Modelmsg.SendMessageToWX.Req();
            // The WXScene value is cast straight to the SDK scene integer, so its numbers must
            // match the SDK's scene constants.
            req.Scene = (int)type;
            req.Message = msg;
            req.Transaction = BuildTransaction("text");
            WXSendReq(req);
        }

        public void ShareToWeChatLinkContent(DORBEREL.Services.WXScene type, LinkContent content, System.Action<int, string> actionCallBack)
        {
            WXEntryActivity.actionShare = actionCallBack;
            if (!IsWXAppInstalled())
            {
                // The callback gets -5 with an empty message; the method does not return here, so
                // the request is still built and sent.
                WXEntryActivity.actionShare(-5, "");
            }
            var webpage = new Com.Tencent.MM.Opensdk.Modelmsg.WXWebpageObject();
            webpage.WebpageUrl = content.webPageUrl;


            var msg = new Com.Tencent.MM.Opensdk.Modelmsg.WXMediaMessage();
            msg.Title = content.title;
            msg.Description = content.description;
            msg.WXMediaMessagemediaObject = webpage;
            // Downloads the thumbnail synchronously on the calling thread before the request is
            // queued.
            msg.SetThumbImage(BitmapFromURL(content.img));

            var req = new Com.Tencent.MM.Opensdk.Modelmsg.SendMessageToWX.Req();
            req.Scene = (int)type;
            req.Message = msg;
            req.Transaction = BuildTransaction("webpage");
            WXSendReq(req);
        }

        public void ShareToWeChatMusicContent(DORBEREL.Services.WXScene type, MusicContent content, System.Action<int> actionCallBack)
        {
        }

        public void ShareToWeChatVideoContent(DORBEREL.Services.WXScene type, VideoContent content, System.Action<int> actionCallBack)
        {
        }

        /// <summary>
        /// 唯一标识一个请求
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static string BuildTransaction(string type)
        {
            // Appends the local long time to the type; in an en-US culture "text" at 3:04:05 PM
            // gives "text3:04:05 PM", so two requests of one type within a second share an id.
            return type == null ? System.DateTime.Now.ToLongTimeString() : type + System.DateTime.Now.ToLongTimeString();
        }

        private void WXSendReq(SendMessageToWX.Req req)
        {
            // Returns before WeChat opens because SendReq runs on a thread-pool task.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                WXEntryActivity.wxApi.SendReq(req);
                System.Console.WriteLine("执行到这里啦");
            });
        }

        public static global::Android.Graphics.Bitmap BitmapFromURL(string url)
        {
            global::Android.Graphics.Bitmap bitmap = null;

            using (System.Net.WebClient wc = new System.Net.WebClient())
            {
                try
                {
                    // A download error goes to the catch; zero bytes or undecodable data leave
                    // bitmap null.
                    byte[] imgbytes = wc.DownloadData(url);

                    if (imgbytes != null && imgbytes.Length > 0)
                    {
                        bitmap = global::Android.Graphics.BitmapFactory.DecodeByteArray(imgbytes, 0, imgbytes.Length);
                    }
                }
                catch (System.Exception ex)
                {
                    // DecodeFile reads "icon" as a file path and returns null when it cannot
                    // decode it, so the result may still be null.
                    bitmap = global::Android.Graphics.BitmapFactory.DecodeFile("icon");
                    System.Console.WriteLine(ex);
                }
            }

            return bitmap;
        }
    }
}
