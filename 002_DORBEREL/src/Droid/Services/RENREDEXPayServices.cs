using System;
using Android.Content;
using DORBEREL.Model;
using DORBEREL.Services;

namespace DORBEREL.Droid.Services
{
    public class RENREDEXPayServices : IYSXPayServices
    {
        global::Android.OS.Handler handlerPay = new global::Android.OS.Handler(Xamarin.Forms.Forms.Context.MainLooper, new RENREDEXPayCallBackH());

        public void Pay(OrderModel order, Action<RENREDEXResultModel> result)
        {
            var ordeInfo = new Com.Android.Library.Bean.OrderInfo
            {
                MerchantId = order.merchantId,
                OutOrderId = order.outOrderId,
                OutAcctId = order.outAcctId,
                TransAmt = order.transAmt,
                NotifyUrl = order.notifyUrl,
                Subject = order.subject,
                SignType = order.signType,
                InputCharset = order.inputCharset,
                Sign = order.sign,

            };

            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                global::Android.OS.Looper.Prepare();
                var pay = new Com.Android.Library.AllScorePayTask(Xamarin.Forms.Forms.Context);

                pay.Pay(ordeInfo,handlerPay, order.PayURL, "YOUR_WECHAT_APP_ID");

                global::Android.OS.Looper.Loop();
            });

        }

    }

    public class RENREDEXPayCallBackH : Java.Lang.Object, global::Android.OS.Handler.ICallback
    {

        public bool HandleMessage(global::Android.OS.Message msg)
        {
            string ret = msg.Obj.ToString();
            if (ret == "-1")
            {
                Console.WriteLine("支付成功");
            }
            else
            {
                Console.WriteLine("支付失败");
            }
            return true;
        }
    }
}
