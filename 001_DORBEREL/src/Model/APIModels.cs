/*
 * Data shapes for server calls and payment replies: app update info, activity and error reports,
 * payment setup and results, a WeChat unified-order reply and a WeChat user profile. The lowercase
 * snake_case property names match the incoming field names, so serializers bind them without
 * mapping attributes.
 */
using System.Collections.Generic;

namespace DORBEREL.Model
{
    public class APPUpdateModel
    {
        public string Version { get; set; }
        public bool ForceUpdate { get; set; }
        public string IosDownUrl { get; set; }
        public string AndroidDownUrl { get; set; }
    }

    public class ActiveRecordRequest
    {
        public string Device { get; set; }
        public string DeviceOS { get; set; }
        public string AppVersion { get; set; }
        public string Ip { get; set; }
    }

    public class UpLoadErrorModel
    {
        public List<JSErrorModel> ErrorList { get; set; }
        public string DeviceName { get; set; }
    }

    public class InitPayInfoRequest
    {
        public int PayLogsType { get; set; }
        public string OrderId { get; set; }
    }

    public class PayReturnModel
    {
        /// <summary>
        /// SendString is also the field whose signature RSAVerifyServices checks in the raw
        /// response JSON.
        /// </summary>
        public string SendString { get; set; }
    }

    public class ExecuteOrderResult
    {
        public bool HasPay { get; set; }
        public int PayLogsType { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// 微信统一下单(unifiedorder)返回的XML
    /// </summary>
    public class WxPayResultModel
    {
        public string return_code { get; set; }
        public string result_code { get; set; }
        /// <summary>
        /// WxPayService.Pay copies appid, mch_id, nonce_str and prepay_id into the payment request
        /// and into the field set it signs. return_code and result_code are not read there.
        /// </summary>
        public string appid { get; set; }
        public string mch_id { get; set; }
        public string nonce_str { get; set; }
        public string prepay_id { get; set; }
    }

    /// <summary>
    /// 微信sns/userinfo返回的个人信息
    /// </summary>
    public class WXUserInfoModel
    {
        public string openid { get; set; }
        public string nickname { get; set; }
        public int sex { get; set; }
        public string province { get; set; }
        public string city { get; set; }
        public string country { get; set; }
        public string headimgurl { get; set; }
        public string unionid { get; set; }
    }
}
