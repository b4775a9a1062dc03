/*
 * Runs a payment through AllScorePayTask and reports success or failure through a shared callback.
 * Pay copies OrderModel into the SDK's OrderInfo, stores the caller's callback on the static
 * RENREDEXPayCallBackH, then starts a long-running task that prepares its own Looper and loops
 * until the result arrives. The result handler is bound to the main looper, and HandleMessage
 * quits the worker looper before invoking the callback, which lets the task end.
 */
using System;
using Android.Content;
using DORBEREL.Model;
using DORBEREL.Services;

namespace DORBEREL.Droid.Services
{
    public class RENREDEXPayServices : IYSXPayServices
    {
        /// <summary>
        /// Shared by every instance, so the callback and looper of the most recent Pay call are the
        /// ones used.
        /// </summary>
        static readonly RENREDEXPayCallBackH payCallBack = new RENREDEXPayCallBackH();
        global::Android.OS.Handler handlerPay = new global::Android.OS.Handler(Xamarin.Forms.Forms.Context.MainLooper, payCallBack);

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
            payCallBack.result = result;

            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                global::Android.OS.Looper.Prepare();
                payCallBack.looper = global::Android.OS.Looper.MyLooper();
                var pay = new Com.Android.Library.AllScorePayTask(Xamarin.Forms.Forms.Context);

                pay.Pay(ordeInfo,handlerPay, order.PayURL, "YOUR_WECHAT_APP_ID");

                global::Android.OS.Looper.Loop();
            }, System.Threading.Tasks.TaskCreationOptions.LongRunning);

        }

    }

    public class RENREDEXPayCallBackH : Java.Lang.Object, global::Android.OS.Handler.ICallback
    {
        public Action<RENREDEXResultModel> result;
        public global::Android.OS.Looper looper;

        public bool HandleMessage(global::Android.OS.Message msg)
        {
            string ret = msg.Obj.ToString();
            // "-1" is the only result treated as success; any other string, including an empty
            // one, is reported as failure.
            if (ret == "-1")
            {
                Console.WriteLine("支付成功");
            }
            else
            {
                Console.WriteLine("支付失败");
            }
            looper?.Quit();
            result?.Invoke(new RENREDEXResultModel { IsSuccess = ret == "-1", Message = ret == "-1" ? "支付成功" : "支付失败" });
            return true;
        }
    }
}
