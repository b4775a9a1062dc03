/*
 * Receives WeChat pay results through the older Com.Tencent.MM.Sdk API and reports them through
 * WXEntryActivity.actionPay. OnCreate creates this activity's own IWXAPI and hands it the
 * launching intent, OnNewIntent does the same for a reused instance, and the SDK then calls
 * OnResp.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Com.Tencent.MM.Sdk.Modelbase;
using Com.Tencent.MM.Sdk.Openapi;


namespace DORBEREL.Droid.wxapi
{
    [Activity(Theme = "@style/Transparent", Name = "com.belnovio.app.wxapi.WXPayEntryActivity1", Exported = true, LaunchMode = LaunchMode.SingleTop)]
    public class WXPayEntryActivity1 : Activity, IWXAPIEventHandler
    {
        /// <summary>
        /// Only responses of this type are handled, and Finish is called only inside that branch,
        /// so other types leave the activity open.
        /// </summary>
        private const int CommandPayByWX = 5;

        private IWXAPI api;

        protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            api = WXAPIFactory.CreateWXAPI(this, "YOUR_WECHAT_APP_ID");
            api.HandleIntent(Intent, this);
        }
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            //设置  
            Intent = intent;
            api.HandleIntent(Intent, this);
        }

        public void OnReq(BaseReq p0)
        {
        }

        //这个是微信返回数据的回调
        public void OnResp(BaseResp resp)
        {
            //支付  
            if (resp.Type == CommandPayByWX)
            {
                // Code 0 reports "SUCCESS", -2 reports "Cancel" and any other code the error text;
                // nothing is reported when actionPay is null.
                if (resp.WXError == 0)
                {
                    Console.WriteLine("SUCCESS");
                    WXEntryActivity.actionPay?.Invoke("SUCCESS");
                }
                else if (resp.WXError == -2)
                {
                    Console.WriteLine("Cancel");
                    WXEntryActivity.actionPay?.Invoke("Cancel");
                }
                else
                {
                    Console.WriteLine("支付异常");
                    WXEntryActivity.actionPay?.Invoke("支付异常");
                }
                Finish();
            }
        }
    }
}
