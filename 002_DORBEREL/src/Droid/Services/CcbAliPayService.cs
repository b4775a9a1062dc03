/*
 * Pays a Ccb pay string through the Alipay service and turns its result into a
 * CcbPayCallbackResult.
 */
using System;
using DORBEREL.DependService;
using DORBEREL.Enum;
using DORBEREL.Services;
using Xamarin.Forms;

namespace DORBEREL.Droid.Services
{
    /// <summary>
    /// 建行支付：建行给的支付串交给支付宝支付
    /// </summary>
    public class CcbAliPayService : ICcbAliPayService
    {
        public void Pay(string payString, Action<CcbPayCallbackResult> action)
        {
            // Only status c9000 counts as success; every other status, unknown ones included, is a
            // failure that carries Alipay's memo.
            DependencyService.Get<IAliPayServices>().Pay(payString, result =>
                action(new CcbPayCallbackResult { IsSuccess = result.resultStatus == AliPayResultCode.c9000, Message = result.memo }));
        }
    }
}
