/*
 * Android device info: local paths through ILocalPath, app version and phone details, opening a
 * URL in another app and copying text to the clipboard. Each call reads Forms.Context when it
 * runs.
 */
using System;
using Android.Content;
using Android.OS;
using DORBEREL.Services;
using Framework.Services;
using Xamarin.Forms;

namespace DORBEREL.Droid.Services
{
    public class DeviceInfoServices : IDeviceInfoServices
    {
        public string LocalPath(string fileName)
        {
            return DependencyService.Get<ILocalPath>().LocalStorePath(fileName);
        }

        public AppInfo CurrentVersion()
        {
            var context = Forms.Context;
            // VersionName is the package's version string, and PhoneSDK gets the OS release
            // string, not the API level.
            return new AppInfo
            {
                Version = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName,
                PhoneModel = Build.Model,
                PhoneSDK = Build.VERSION.Release,
                DeviceName = Build.Manufacturer
            };
        }

        public void OpenUrl(string url)
        {
            // NewTask lets the intent start from a context that may not be an activity.
            Forms.Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(url)).AddFlags(ActivityFlags.NewTask));
        }

        public bool CopyString(string str)
        {
            try
            {
                var clipboard = (ClipboardManager)Forms.Context.GetSystemService(Context.ClipboardService);
                clipboard.PrimaryClip = ClipData.NewPlainText("", str);
                return true;
            }
            catch (Exception)
            {
                // Any exception is reported as false instead of being thrown.
                return false;
            }
        }
    }
}
