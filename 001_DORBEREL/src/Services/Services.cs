/*
 * Platform contracts that shared code calls for WeChat login and sharing, local file paths, URLs
 * opened from push, the Android back key, Alipay and YSX payments and the device IP. Results come
 * back through callbacks, and the Android code shown gets implementations through
 * DependencyService.Get.
 */
using System;
using DORBEREL.Enum;
using DORBEREL.Model;
using DORBEREL.Model.AliPay;

namespace DORBEREL.Services
{
    public interface IWeChatServices
    {
        /// <summary>
        /// 回调微信授权的code，没有安装微信时回调"没有安装微信"
        /// </summary>
        void WeChatLogin(Action<string> actionCallBack);
        bool IsInstalledWechat();
        void ShareToWeChatLinkContent(WXScene type, LinkContent content, Action<int, string> actionCallBack);
    }

    public enum WXScene
    {
        Session = 0,
        Timeline = 1
    }

    public interface ILocalPath
    {
        string LocalStorePath(string fileName);
    }

    public interface IAliPushServices
    {
        void OpenUrl(Action<APPStatusEnum, string> action);
    }

    public interface IAndroidBackPressedServices
    {
        void OnBackPressed(Action<bool> action);
    }

    public interface IAliPayServices
    {
        /// <summary>
        /// sign is the whole pay string handed to Alipay; CcbAliPayService passes its payString
        /// here unchanged.
        /// </summary>
        void Pay(string sign, Action<PayResultModel> action);
    }

    public interface IYSXPayServices
    {
        void Pay(OrderModel order, Action<RENREDEXResultModel> result);
    }

    public interface IGetIPServices
    {
        string GetIPAddress();
    }
}
