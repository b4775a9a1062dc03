/*
 * Launcher activity that starts Xamarin.Forms, runs service and push setup, then loads the shared
 * App. It also sends the back key and activity results to the code that waits for them.
 */
using Android.App;
using Android.Content;
using Android.OS;
using DORBEREL.Droid.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DORBEREL.Droid
{
    [Activity(Label = "DORBEREL", Icon = "@drawable/icon", Name = "com.belnovio.app.MainActivity", MainLauncher = true)]
    public class MainActivity : FormsApplicationActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Forms.Init must run before anything uses Forms.Context or loads App.
            Forms.Init(this, bundle);
            CalraDex.Droid.Init.InitService();
            AliPushServices.Register(this);
            LoadApplication(new App());
        }

        /// <summary>
        /// 返回键交给首页，由网页后退
        /// </summary>
        public override void OnBackPressed()
        {
            // base.OnBackPressed is never called, so the key never closes the activity by itself;
            // with no backAction set, it does nothing.
            AndroidBackPressed.Instance().backAction?.Invoke(true);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Completes the task that MediaPickerService left pending for a photo pick or a
            // capture.
            MediaPickerService.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
