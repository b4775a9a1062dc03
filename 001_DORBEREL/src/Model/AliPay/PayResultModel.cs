/*
 * Binds an Alipay pay result: a typed resultStatus, memo text and the raw result string.
 */
using DORBEREL.Enum;

namespace DORBEREL.Model.AliPay
{
    public class PayResultModel
    {
        public AliPayResultCode resultStatus { get; set; }
        public string memo { get; set; }
        public string result { get; set; }
    }

    public class Order
    {
    }
}
