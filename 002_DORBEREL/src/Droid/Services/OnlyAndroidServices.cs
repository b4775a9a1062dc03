/*
 * Hands a downloaded APK at the given path to the system installer, using a view intent with the
 * package-archive MIME type.
 */
using Android.Content;
using Framework.Services;
using Xamarin.Forms;

namespace DORBEREL.Droid.Services
{
    public class OnlyAndroidServices : IOnlyAndroidServices
    {
        /// <summary>
        /// 打开下载好的安装包
        /// </summary>
        public void OpenAPK(string path)
        {
            var intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(global::Android.Net.Uri.FromFile(new Java.IO.File(path)), "application/vnd.android.package-archive");
            // NewTask allows starting from a context that is not an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            Forms.Context.StartActivity(intent);
        }
    }
}
