/*
 * Downloads a file to a device-local path and reports whole-percent progress through a callback.
 * The file is saved wherever IDeviceInfoServices.LocalPath places the given name. Progress is
 * recomputed each time the plugin raises a change to the expected or written byte count.
 */
using System;
using System.ComponentModel;
using Framework.Services;
using Plugin.DownloadManager;
using Plugin.DownloadManager.Abstractions;
using Xamarin.Forms;

namespace Framework.Manager
{
    public class DownLoadFileManager
    {
		public static void DownLoadAndroidAPK(string url, string fileName,Action<double> action)
        {
            var downloadManager = CrossDownloadManager.Current;
			var path = DependencyService.Get<IDeviceInfoServices>().LocalPath(fileName);
            // The lambda ignores its argument, so any file this shared manager names afterwards
            // also goes to this path until the delegate is reassigned.
            downloadManager.PathNameForDownloadedFile = arg => path;
             //create the file to be downloaded
            var file = downloadManager.CreateDownloadFile(url);
            (file as INotifyPropertyChanged).PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "TotalBytesExpected" ||
                    e.PropertyName == "TotalBytesWritten")
                {
                    var bytesexpected = (sender as IDownloadFile).TotalBytesExpected;
					var byteswritten = (sender as IDownloadFile).TotalBytesWritten;
					// Skipped while the total size is still zero, which also keeps the division
					// from running on a zero divisor.
					if (bytesexpected > 0)
                    {
						var process = Math.Floor(byteswritten / bytesexpected * 100);
                       action?.Invoke(process);
                    }
                }
            };
			downloadManager.Start(file, true);
        }
    }
}
