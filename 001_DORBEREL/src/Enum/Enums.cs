/*
 * Enumerations shared by the page bridge, the payment flows, the H5 cache and app status. Json.NET
 * writes enums as their integer values by default, so the numbers are what travel.
 */
namespace DORBEREL.Enum
{
    /// <summary>
    /// 网页和APP互相调用的类型，数值和网页一致，也参与签名
    /// </summary>
    public enum JSAPPCallType
    {
        BothPay = 1,
        Camera = 2,
        WeChatLogin = 3,
        Share = 4,
        IsInstallSoft = 5,
        ClearWebViewCache = 6,
        UpdateAppVersion = 7,
        CheckVersion = 8,
        JSErrorException = 9,
        CopyString = 10,
        PushDeviceId = 11,
        H5Cache = 12
    }

    /// <summary>
    /// Members start at 1, so a missing Type deserializes to 0, which matches no member.
    /// </summary>
    public enum PayEnum
    {
        AliPay = 1,
        WeChatPay = 2,
        CcbPay = 3
    }

    public enum H5CacheEnum
    {
        Save = 1,
        Get = 2,
        Delete = 3
    }

    /// <summary>
    /// 支付宝返回的resultStatus
    /// </summary>
    public enum AliPayResultCode
    {
        c9000 = 9000,
        /// <summary>
        /// Success is an alias with the same value as c9000, so a 9000 status matches either name.
        /// </summary>
        Success = c9000,
        c6002 = 6002,
        c6001 = 6001,
        c4000 = 4000
    }

    public enum APPStatusEnum
    {
        Closed,
        Running
    }
}
