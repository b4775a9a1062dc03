/*
 * Registers sixteen Android service classes with the Xamarin.Forms DependencyService so that
 * shared code can resolve them at runtime through the interfaces they implement. InitService holds
 * no state and has to run during app startup.
 */
using DORBEREL.Android.Droid;
using DORBEREL.Droid.Services;
using Xamarin.Forms;
namespace CalraDex.Droid
{
    /// <summary>
    /// 初始化Droid注入类
    /// </summary>
    public static class Init
    {
        /// <summary>
        /// Call this before shared code asks DependencyService.Get for any of these services,
        /// because until a class is registered, lookups for its interface find no implementation.
        /// </summary>
        public static void InitService()
        {
            DependencyService.Register<AliPayServices>();
            DependencyService.Register<AliPushServices>();
            DependencyService.Register<AndroidBackPressedServices>();
            DependencyService.Register<GetIPServices>();
            DependencyService.Register<LocalPath>();
            DependencyService.Register<WeChatControl>();
            DependencyService.Register<RENREDEXPayServices>();
            DependencyService.Register<DisplayService>();
            DependencyService.Register<DeviceInfoServices>();
            DependencyService.Register<ProgressHUD>();
            DependencyService.Register<StorageService>();
            DependencyService.Register<MediaPickerService>();
            DependencyService.Register<OnlyAndroidServices>();
            DependencyService.Register<RSAVerifyServices>();
            DependencyService.Register<WxPayService>();
            DependencyService.Register<CcbAliPayService>();
        }
    }
}
