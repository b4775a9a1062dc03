/*
 * Starts an Alipay payment from a pre-signed order string and reports the outcome on the UI
 * thread. Pay(string, ...) stores the callback in the static payResult, runs PayTask.PayV2 on a
 * new Java thread because that call blocks, and posts the resultStatus to a Handler bound to the
 * main looper. PayCallBackH then turns that status into a PayResultModel and invokes the stored
 * callback. Because the callback is static, a second payment started before the first returns
 * replaces the first caller's callback.
 */
using System;
using DORBEREL.Model.AliPay;
using DORBEREL.Services;

namespace DORBEREL.Droid.Services
{
    public class AliPayServices : IAliPayServices
    {
        /// <summary>
        /// Tags payment result messages; PayCallBackH ignores messages carrying any other What
        /// value.
        /// </summary>
        public const int SDK_PAY_FLAG = 1024;

        public static Action<PayResultModel> payResult;

        public void Pay(Order order, Action<PayResultModel> action)
        {

        }

        public void Pay(string sign, Action<PayResultModel> action)
        {
            payResult = action;
            var payRunnable = new Java.Lang.Thread(new Action(() =>
            {
                var task = new Com.Alipay.Sdk.App.PayTask(Xamarin.Forms.Forms.Context as global::Android.App.Activity);
                // Blocks this worker thread until the user leaves the payment flow.
                var result = task.PayV2(sign, true);
                // Only the resultStatus entry is forwarded; the other fields of the result map are
                // dropped.
                var resultStatus = result["resultStatus"];
                var msg = new global::Android.OS.Message
                {
                    What = SDK_PAY_FLAG,
                    Obj = resultStatus,
                };
                handlerPay.SendMessage(msg);

            }));
            payRunnable.Start();
        }

        /// <summary>
        /// Bound to the main looper, so HandleMessage runs on the UI thread whichever thread sends;
        /// Forms.Context must already be set when this service is constructed.
        /// </summary>
        global::Android.OS.Handler handlerPay = new global::Android.OS.Handler(Xamarin.Forms.Forms.Context.MainLooper, new PayCallBackH());
    }

    public class PayCallBackH : Java.Lang.Object, global::Android.OS.Handler.ICallback
    {

        public bool HandleMessage(global::Android.OS.Message msg)
        {
            Console.WriteLine("支付宝返回的支付结果" + msg.Obj);
            switch (msg.What)
            {
                case AliPayServices.SDK_PAY_FLAG:
                    {
                        var payResult = new PayResultModel();
                        /**
                       同步返回的结果必须放置到服务端进行验证（验证的规则请看https://doc.open.alipay.com/doc2/
                       detail.htm?spm=0.0.0.0.xdvAU6&treeId=59&articleId=103665&
                       docType=1) 建议商户依赖异步通知
                       */
                        string resultInfo = msg.Obj.ToString();// 同步返回需要验证的信息

                        // The substring checks run in this order, so a status containing both 9000
                        // and another code counts as c9000, and anything matching none of the
                        // three becomes c4000.
                        if (resultInfo.Contains("9000"))
                        {
                            payResult.resultStatus = Enum.AliPayResultCode.c9000;
                            payResult.memo = "支付成功";
                            payResult.result = "支付成功";
                        }
                        else if (resultInfo.Contains("6002"))
                        {
                            payResult.resultStatus = Enum.AliPayResultCode.c6002;
                            payResult.memo = "网络连接出";
                            payResult.result = "网络连接出";

                        }
                        else if (resultInfo.Contains("6001"))
                        {
                            payResult.resultStatus = Enum.AliPayResultCode.c6001;
                            payResult.memo = "用户中途取消";
                            payResult.result = "用户中途取消";
                        }
                        else
                        {
                            payResult.resultStatus = Enum.AliPayResultCode.c4000;
                            payResult.memo = "订单支付失败";
                            payResult.result = "订单支付失败";

                        }
                        // Invoked without a null check, so Pay must have stored a callback before
                        // any result arrives.
                        AliPayServices.payResult(payResult);
                        break;
                    }
                default:
                    // Returning false lets the Handler fall back to its own handling for unknown
                    // messages.
                    return false;
            }
            return true;
        }
    }
}
