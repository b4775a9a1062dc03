/*
 * Declares platform contracts for payments. One checks an RSA signature on a payment response and
 * two launch payments. Each reports through a callback instead of a return value. The small result
 * types carried by the WeChat and Ccb callbacks are declared here too.
 */
using System;
using DORBEREL.Model;

namespace DORBEREL.DependService
{
    public interface IRSAVerifyServices
    {
        void RSAVerify(string data, string privateKey, string publicKey, Action<bool, string> action);
    }

    public interface IWxPayService
    {
        void Pay(WxPayResultModel model, Action<WxPayCallbackResult> action);
    }

    public class WxPayCallbackResult
    {
        public string code { get; set; }
        public string memo { get; set; }
    }

    public interface ICcbAliPayService
    {
        void Pay(string payString, Action<CcbPayCallbackResult> action);
    }

    public class CcbPayCallbackResult
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}
