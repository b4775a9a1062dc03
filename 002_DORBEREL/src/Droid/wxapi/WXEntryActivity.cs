/*
 * Receives WeChat SDK callbacks for login and message sharing and forwards them to the static
 * actions set by WeChatControl. OnCreate and OnNewIntent pass the launching intent to wxApi, which
 * calls OnResp; OnResp picks the handler by response type and finishes the activity. wxApi must
 * already exist through Register before WeChat launches this activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Util;
using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Modelmsg;
using Com.Tencent.MM.Opensdk.Openapi;

namespace DORBEREL.Droid.wxapi
{
    /// <summary>
    /// 微信回調界面
    /// </summary>
    [Activity(Theme = "@style/Transparent", Name = "com.belnovio.app.wxapi.WXEntryActivity", Exported = true, LaunchMode = LaunchMode.SingleTop)]
    public class WXEntryActivity : Activity, IWXAPIEventHandler
    {
        private const int CommandSendAuth = 1;
        private const int CommandSendMessageToWX = 2;

        public static Action<string> actionPay;
        public static Action<int, string> actionShare;
        public static Action<string> actionLogin;
        public static IWXAPI wxApi;

        protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            wxApi.HandleIntent(Intent, this);
        }

        public bool Register(String appID)
        {
            // Replaces the static API on every call; the false argument turns off signature
            // checking.
            wxApi = WXAPIFactory.CreateWXAPI(Xamarin.Forms.Forms.Context, appID, false);
            return wxApi.RegisterApp(appID);
        }

        protected override void OnNewIntent(Intent intent)
        {
            // Storing the new intent keeps Intent current when the single-top instance is reused.
            base.OnNewIntent(intent);
            //设置  
            Intent = intent;
            wxApi.HandleIntent(Intent, this);
        }
        public void OnReq(BaseReq p0)
        {

        }

        public void OnResp(BaseResp resp)
        {
            if (resp.Type == CommandSendAuth)
            {

                // Failed or cancelled logins invoke nothing, so the login callback never hears of
                // them.
                if (resp.WXError == 0)
                {
                    String code = ((SendAuth.Resp)resp).Code;
                    actionLogin.Invoke(code);
                }
            }
            else if (resp.Type == CommandSendMessageToWX)
            {
                if (resp.WXError == 0)
                {
                    actionShare(resp.WXError, "分享成功");
                }
                else
                {
                    actionShare(resp.WXError, "分享失败");
                }
            }

            Console.WriteLine("微信回调数据" + resp);
            // Runs for every response type, including ones not handled above.
            Finish();
        }
    }
}
