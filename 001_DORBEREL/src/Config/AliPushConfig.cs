/*
 * Holds the device id from push registration in a static field that any code can read or write.
 */
namespace DORBEREL.Config
{
    public static class AliPushConfig
    {
        /// <summary>
        /// 推送注册成功后的设备号
        /// </summary>
        public static string DeviceId;
    }
}
