/*
 * Starts a WeChat payment from a unified-order reply. It registers the app id, stores the result
 * callback and signs the pay fields. It then sends the request through the shared WeChat API.
 */
using System;
using System.Collections.Generic;
using Com.Tencent.MM.Opensdk.Modelpay;
using DORBEREL.DependService;
using DORBEREL.Droid.wxapi;
using DORBEREL.Model;
using Framework.Utils;

namespace DORBEREL.Droid.Services
{
    /// <summary>
    /// 用统一下单的结果调起微信支付，结果在WXPayEntryActivity1.OnResp里回来
    /// </summary>
    public class WxPayService : IWxPayService
    {
        const string PayKey = "YOUR_WECHAT_PAY_KEY";

        public void Pay(WxPayResultModel model, Action<WxPayCallbackResult> action)
        {
            new WXEntryActivity().Register(model.appid);
            // The SDK's result string becomes both code and memo.
            WXEntryActivity.actionPay = result => action(new WxPayCallbackResult { code = result, memo = result });

            // The keys sort as appid, noncestr, package, partnerid, prepayid, timestamp before
            // SignTool.Sign uses them with PayKey.
            var dic = new SortedDictionary<string, object>
            {
                { "appid", model.appid },
                { "noncestr", model.nonce_str },
                { "package", "Sign=WXPay" },
                { "partnerid", model.mch_id },
                { "prepayid", model.prepay_id },
                { "timestamp", DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString() }
            };
            // TimeStamp is read back from dic, so the signed value and the sent value are the same
            // second.
            var req = new PayReq
            {
                AppId = model.appid,
                PartnerId = model.mch_id,
                PrepayId = model.prepay_id,
                PackageValue = "Sign=WXPay",
                NonceStr = model.nonce_str,
                TimeStamp = (string)dic["timestamp"],
                Sign = SignTool.Sign(dic, PayKey)
            };
            // If SendReq returns false, FAIL is reported at once; otherwise the result arrives
            // later through actionPay.
            if (!WXEntryActivity.wxApi.SendReq(req))
            {
                action(new WxPayCallbackResult { code = "FAIL", memo = "没有安装微信" });
            }
        }
    }
}
