/*
 * Handles a tapped push notification: reads the url field from its extra JSON, then either stores
 * the URL or passes it to the registered handler.
 */
using Android.Content;
using Com.Alibaba.Sdk.Android.Push;
using DORBEREL.Enum;
using Newtonsoft.Json.Linq;

namespace DORBEREL.Droid.Services
{
    /// <summary>
    /// 打开推送通知时打开通知带的地址
    /// </summary>
    [BroadcastReceiver(Name = "com.belnovio.app.AliPushReceiver", Exported = false)]
    [IntentFilter(new[] { "com.alibaba.push2.action.NOTIFICATION_OPENED" })]
    public class AliPushReceiver : MessageReceiver
    {
        protected override void OnNotificationOpened(Context context, string title, string summary, string extraMap)
        {
            // extraMap must parse as JSON, and a missing url field gives null.
            string url = (string)JObject.Parse(extraMap)["url"];
            // With no handler registered, the URL is kept in closedUrl instead of being dropped.
            if (AliPushServices.actionOpUrl == null)
            {
                AliPushServices.closedUrl = url;
            }
            else
            {
                AliPushServices.actionOpUrl(APPStatusEnum.Running, url);
            }
        }
    }
}
