/*
 * Registers the device with the Alibaba push SDK and holds a notification URL until the home page
 * subscribes. Register initialises the push factory and, on success, records the device id in
 * AliPushConfig. OpenUrl stores the page's callback in actionOpUrl and, if closedUrl has been set,
 * delivers it once with APPStatusEnum.Closed.
 */
using System;
using Android.Content;
using Com.Alibaba.Sdk.Android.Push;
using Com.Alibaba.Sdk.Android.Push.Noonesdk;
using DORBEREL.Config;
using DORBEREL.Enum;
using DORBEREL.Services;

namespace DORBEREL.Droid.Services
{
    public class AliPushServices : IAliPushServices
    {
        public static Action<APPStatusEnum, string> actionOpUrl;

        /// <summary>
        /// 首页注册之前打开的通知地址
        /// </summary>
        public static string closedUrl;

        public void OpenUrl(Action<APPStatusEnum, string> action)
        {
            actionOpUrl = action;
            // Clearing closedUrl after delivery keeps a later OpenUrl call from replaying the same
            // URL.
            if (closedUrl != null)
            {
                action(APPStatusEnum.Closed, closedUrl);
                closedUrl = null;
            }
        }

        /// <summary>
        /// 注册推送，成功后记下设备号
        /// </summary>
        public static void Register(Context context)
        {
            PushServiceFactory.Init(context);
            PushServiceFactory.CloudPushService.Register(context, new PushCallback());
        }

        class PushCallback : Java.Lang.Object, ICommonCallback
        {
            public void OnSuccess(string response)
            {
                AliPushConfig.DeviceId = PushServiceFactory.CloudPushService.DeviceId;
            }

            public void OnFailed(string errorCode, string errorMessage)
            {
                Console.WriteLine("推送注册失败" + errorCode + errorMessage);
            }
        }
    }
}
