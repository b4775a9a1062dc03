/*
 * Downloads an Android package to a local file with the cross-platform download manager and
 * reports whole-percent progress to the caller's callback. It then hands the finished file to a
 * platform service to open. Both progress and the open step come from the download file's
 * property-change events: each byte-count change recomputes the floored percentage, and reaching
 * 100 posts the open request to the main thread.
 */
using System;
using System.ComponentModel;
using Framework.Services;
using Plugin.DownloadManager;
using Xamarin.Forms;
namespace DORBEREL.Manager
{
    public class AppUpdateManager
    {
        public static void DownLoadAndroidAPK(string url, string fileName, Action<double> action)
        {

            var downloadManager = CrossDownloadManager.Current;
            string path = DependencyService.Get<Services.ILocalPath>().LocalStorePath(fileName);
            // The naming callback ignores its argument, so the download is saved at the path
            // resolved from fileName, whatever the URL is.
            downloadManager.PathNameForDownloadedFile = arg => path;
            var file = downloadManager.CreateDownloadFile(url);
            ((INotifyPropertyChanged)file).PropertyChanged += (sender, e) =>
            {
                // Only the two byte-count properties drive progress; other property changes are
                // ignored.
                if (e.PropertyName == "TotalBytesExpected" || e.PropertyName == "TotalBytesWritten")
                {
                    float totalBytesExpected = ((Plugin.DownloadManager.Abstractions.IDownloadFile)sender).TotalBytesExpected;
                    float totalBytesWritten = ((Plugin.DownloadManager.Abstractions.IDownloadFile)sender).TotalBytesWritten;
                    // While the expected size is still zero, no percentage is computed or
                    // reported.
                    if (totalBytesExpected > 0)
                    {
                        // Example: 512 of 2048 bytes gives 25. Flooring turns 99.9 into 99, so 100
                        // appears only when the written count equals the expected count.
                        double currentProgress = Math.Floor((totalBytesWritten / totalBytesExpected) * 100);
                        action?.Invoke(currentProgress);
                        // Every event that yields 100 posts another open request for the same
                        // path.
                        if (currentProgress == 100)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {

                                OpenAPK(path);
                            });
                        }
                    }
                }
            };

            downloadManager.Start(file, true);
        }

        public static void OpenAPK(string path)
        {
            DependencyService.Get<Framework.Services.IOnlyAndroidServices>().OpenAPK(path);
        }
    }
}
