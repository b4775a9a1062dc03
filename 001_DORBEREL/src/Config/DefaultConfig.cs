/*
 * Holds app-wide settings as statics: a base address, an optional test download address, the
 * screen size converted through the platform display service, RSA key strings, a shared main page
 * and version data. The two screen properties ask the display service again on every read. The
 * page and the current version are resolved once during static initialization, before those fields
 * are first used, so the dependency services must be registered before this class is touched.
 */
using Framework.Services;
using Xamarin.Forms;
using DORBEREL.Model;

namespace DORBEREL.Config
{
    public class DefaultConfig
    {
        public const string Url = "http://mobile.shopapp.example/";

        /// <summary>
        /// 测试下载的文件下载地址，正常情况下为空
        /// </summary>
        public static string TmpUrl = "";

        public static double ScreenWidth
        {
            get {
                var display = DependencyService.Get<IDisplayService>();
                return display.WidthRequestInInches(display.ScreenWidthInches());
            }
        }

        public static double ScreenHeight
        {
            get {
                var display = DependencyService.Get<IDisplayService>();
                return display.HeightRequestInInches(display.ScreenHeightInches());
            }
        }

        public const string PrivateKey = "YOUR_RSA_PRIVATE_KEY_XML";

        public const string PublickKey = "<RSAKeyValue><Modulus>uHHtXvzrDgUcYibjAzkN9XxN/0kLYcUUCAeoGh739lrRoDQO4dNHzUVfCWDTKm15ijGYpFkEmLmPgfTYRh7v8UAG/cof3IRIOUymCKQ9Yb+6H5rPnD7qdtlfBtGoAhDWHkAiplkGfoc8s3lgYGcWOmXJG2ngCXzsb3/x0QtUdO0=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public static MainPage page = new MainPage();

        public static APPUpdateModel AppInfo = null;
        public static AppInfo CurrentAPPInfo = DependencyService.Get<IDeviceInfoServices>().CurrentVersion();
    }
}
