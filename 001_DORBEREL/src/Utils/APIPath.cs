/*
 * Builds absolute endpoint addresses by prefixing relative API paths with the server base address,
 * through the ToServerPath string extension. The static path fields are computed once, when the
 * class initializes, so later changes cannot alter them.
 */
namespace DORBEREL.Utils
{
    public static class APIPath
    {
        public const string APIUrl = "https://mobile.shopapp.example/";

        public static string ToServerPath(this string str)
        {
            return APIUrl + str;
        }

        public static string PayInfo = "api/InitPayInfo".ToServerPath();
        public static string UpLoadError = "api/AppLogSave".ToServerPath();
        public static string VersionInfo = "api/VersionInfo".ToServerPath();
        /// <summary>
        /// 检测订单是否支付
        /// </summary>
        public static string CheckOrderHasPay = "api/CheckOrderHasPay".ToServerPath();
        public static string ActiveRecord = "api/ActiveRecord".ToServerPath();
    }
}
