// Stand-in for the WeChat OpenSDK binding (com.tencent.mm.opensdk): sign-in and share requests.
// The WeChat app is not installed on this machine, so the API says so and sends nothing.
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
    }

    public class WXMediaMessage : global::Java.Lang.Object
    {
        global::Android.Graphics.Bitmap thumb;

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
        public static IWXAPI CreateWXAPI(global::Android.Content.Context p0, string p1, bool p2) => new WXAPI();

        // Without the WeChat app: registering and sending fail, and no intent comes from WeChat.
        class WXAPI : global::Java.Lang.Object, IWXAPI
        {
            public bool IsWXAppInstalled => false;
            public bool HandleIntent(global::Android.Content.Intent p0, IWXAPIEventHandler p1) => false;
            public bool RegisterApp(string p0) => false;
            public bool SendReq(BaseReq p0) => false;
        }
    }
}
