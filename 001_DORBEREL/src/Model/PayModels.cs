/*
 * Payment order and result shapes. OrderModel carries every order field as a string, including the
 * amount and its sign. RENREDEXResultModel is what IYSXPayServices.Pay reports back.
 */
namespace DORBEREL.Model
{
    /// <summary>
    /// 通联(AllScore)支付的订单
    /// </summary>
    public class OrderModel
    {
        public string merchantId { get; set; }
        public string outOrderId { get; set; }
        public string outAcctId { get; set; }
        public string transAmt { get; set; }
        public string notifyUrl { get; set; }
        public string subject { get; set; }
        public string signType { get; set; }
        public string inputCharset { get; set; }
        public string sign { get; set; }
        public string PayURL { get; set; }
    }

    public class RENREDEXResultModel
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}
