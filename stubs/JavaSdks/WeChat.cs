// Stand-in for the WeChat OpenSDK binding (com.tencent.mm.opensdk) and for the WeChat app installed
// beside the app (sign-in, share and pay requests). WeChat comes in front for each request and answers
// as WeChat does: it starts the app's <package>.wxapi.WXEntryActivity (WXPayEntryActivity for a pay
// request) with the answer in the intent, which HandleIntent reads back. Sign-in is authorized with a
// one-time code, a share is sent, and a payment is cancelled by the user (billing: nobody pays here).
namespace Com.Tencent.MM.Opensdk.Modelbase
{
    public abstract class BaseReq : global::Java.Lang.Object
    {
        public string Transaction { get; set; }
    }

    public abstract class BaseResp : global::Java.Lang.Object
    {
        public abstract int Type { get; }
        public int WXError { get; set; }
    }
}

namespace Com.Tencent.MM.Opensdk.Modelmsg
{
    using Com.Tencent.MM.Opensdk.Modelbase;

    public class SendAuth : global::Java.Lang.Object
    {
        public class Req : BaseReq
        {
            public string Scope { get; set; }
            public string State { get; set; }
        }

        public class Resp : BaseResp
        {
            public override int Type => 1; // ConstantsAPI.COMMAND_SENDAUTH
            public string Code { get; set; }
        }
    }

    public class SendMessageToWX : global::Java.Lang.Object
    {
        public class Req : BaseReq
        {
            public WXMediaMessage Message { get; set; }
            public int Scene { get; set; }
        }

        public class Resp : BaseResp
        {
            public override int Type => 2; // ConstantsAPI.COMMAND_SENDMESSAGE_TO_WX
        }
    }

    public class WXMediaMessage : global::Java.Lang.Object
    {
        internal global::Android.Graphics.Bitmap thumb;

        public string Title { get; set; }
        public string Description { get; set; }
        public IMediaObject WXMediaMessagemediaObject { get; set; }

        public void SetThumbImage(global::Android.Graphics.Bitmap thumbBmp) { thumb = thumbBmp; }

        public interface IMediaObject : global::Android.Runtime.IJavaObject { }
    }

    public class WXTextObject : global::Java.Lang.Object, WXMediaMessage.IMediaObject
    {
        public string Text { get; set; }
    }

    public class WXWebpageObject : global::Java.Lang.Object, WXMediaMessage.IMediaObject
    {
        public string WebpageUrl { get; set; }
    }
}

namespace Com.Tencent.MM.Opensdk.Openapi
{
    using Com.Tencent.MM.Opensdk.Modelbase;

    public interface IWXAPI : global::Android.Runtime.IJavaObject
    {
        bool IsWXAppInstalled { get; }
        bool HandleIntent(global::Android.Content.Intent p0, IWXAPIEventHandler p1);
        bool RegisterApp(string p0);
        bool SendReq(BaseReq p0);
    }

    public interface IWXAPIEventHandler : global::Android.Runtime.IJavaObject
    {
        void OnReq(BaseReq p0);
        void OnResp(BaseResp p0);
    }

    public class WXAPIFactory : global::Java.Lang.Object
    {
        // Set false only by a test's own call: then WeChat is not installed, and the API refuses and sends nothing.
        public static bool Installed { get; set; } = true;

        public static IWXAPI CreateWXAPI(global::Android.Content.Context p0, string p1, bool p2) => new WXAPI(p0.PackageName);

        class WXAPI : global::Java.Lang.Object, IWXAPI
        {
            readonly string package;

            public WXAPI(string package) { this.package = package; }

            public bool IsWXAppInstalled => Installed;
            public bool RegisterApp(string p0) => Installed;

            public bool SendReq(BaseReq p0)
            {
                if (!Installed)
                    return false;
                // WeChat comes in front; once the user is done, it answers the app.
                var main = new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper);
                main.Post(() => global::Android.App.Instrumentation.Pause(global::Android.App.Instrumentation.Foreground));
                main.Post(() => Answer(p0));
                return true;
            }

            void Answer(BaseReq req)
            {
                var answer = new global::Android.Content.Intent().PutExtra("wechat_transaction", req.Transaction);
                string activity = package + ".wxapi.WXEntryActivity";
                if (req is Modelmsg.SendAuth.Req auth)
                {
                    string code = System.Guid.NewGuid().ToString("N");
                    System.Console.WriteLine($"[WeChat] sign-in authorized ({auth.Scope})");
                    answer.PutExtra("wechat_command", "1").PutExtra("wechat_errcode", "0").PutExtra("wechat_code", code);
                }
                else if (req is Modelmsg.SendMessageToWX.Req share)
                {
                    var msg = share.Message;
                    string link = (msg.WXMediaMessagemediaObject as Modelmsg.WXWebpageObject)?.WebpageUrl ?? (msg.WXMediaMessagemediaObject as Modelmsg.WXTextObject)?.Text;
                    System.Console.WriteLine($"[WeChat] shared to {(share.Scene == 1 ? "moments" : "a friend")}: {msg.Title} {link} (thumb {msg.thumb?.ByteCount ?? 0} bytes)");
                    answer.PutExtra("wechat_command", "2").PutExtra("wechat_errcode", "0");
                }
                else
                {
                    System.Console.WriteLine($"[WeChat] pay {(req as Modelpay.PayReq)?.PrepayId}: cancelled by the user");
                    answer.PutExtra("wechat_command", "5").PutExtra("wechat_errcode", "-2");
                    activity = package + ".wxapi.WXPayEntryActivity";
                }
                // Without that activity in the app, WeChat closes and the app comes back.
                if (!global::Android.App.Instrumentation.StartActivity(activity, answer))
                    global::Android.App.Instrumentation.Resume(global::Android.App.Instrumentation.Foreground);
            }

            public bool HandleIntent(global::Android.Content.Intent p0, IWXAPIEventHandler p1)
            {
                BaseResp resp;
                switch (p0?.GetStringExtra("wechat_command"))
                {
                    case "1":
                        resp = new Modelmsg.SendAuth.Resp { Code = p0.GetStringExtra("wechat_code") };
                        break;
                    case "2":
                        resp = new Modelmsg.SendMessageToWX.Resp();
                        break;
                    default:
                        return false;
                }
                resp.WXError = int.Parse(p0.GetStringExtra("wechat_errcode"));
                p1.OnResp(resp);
                return true;
            }
        }
    }
}
