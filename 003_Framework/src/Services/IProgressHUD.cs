/*
 * Contract for a progress dialog, toasts and error messages.
 */
namespace Framework.Services
{
    public interface IProgressHUD
    {
        /// <summary>
        /// progress 小于0时只显示转圈
        /// </summary>
        void show(string status, float progress);
        void showToast(string message, bool isCenter);
        void showError(string message);
        /// <summary>
        /// Closes the dialog opened by show.
        /// </summary>
        void dismiss();
    }
}
