/*
 * Android progress dialog and toasts. One dialog object is reused while it is showing and replaced
 * once it has been dismissed.
 */
using Android.App;
using Android.Widget;
using Framework.Services;
using Xamarin.Forms;

namespace DORBEREL.Droid.Services
{
    /// <summary>
    /// 进度框和提示；可从任何线程调用，都在主线程显示
    /// </summary>
    public class ProgressHUD : IProgressHUD
    {
        ProgressDialog dialog;

        public void show(string status, float progress)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // The style is chosen only when a dialog is created, so a showing spinner stays a
                // spinner even if later calls pass a progress.
                if (dialog == null || !dialog.IsShowing)
                {
                    dialog = new ProgressDialog(Forms.Context);
                    dialog.SetProgressStyle(progress < 0 ? ProgressDialogStyle.Spinner : ProgressDialogStyle.Horizontal);
                    dialog.Max = 100;
                }
                dialog.SetMessage(status);
                if (progress >= 0)
                {
                    // With Max at 100, progress is a percentage; 42.7 is truncated to 42.
                    dialog.Progress = (int)progress;
                }
                dialog.Show();
            });
        }

        public void showToast(string message, bool isCenter)
        {
            Device.BeginInvokeOnMainThread(() => Toast.MakeText(Forms.Context, message, ToastLength.Short).Show());
        }

        public void showError(string message)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Closes any open dialog before showing the longer toast.
                dialog?.Dismiss();
                Toast.MakeText(Forms.Context, message, ToastLength.Long).Show();
            });
        }

        public void dismiss()
        {
            Device.BeginInvokeOnMainThread(() => dialog?.Dismiss());
        }
    }
}
