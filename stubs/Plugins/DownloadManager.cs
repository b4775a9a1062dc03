// Stand-in for the Xam.Plugins.DownloadManager NuGet package (not served here): an HttpClient
// download to PathNameForDownloadedFile that raises PropertyChanged for TotalBytesExpected and
// TotalBytesWritten as the bytes arrive.
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Plugin.DownloadManager.Abstractions;

namespace Plugin.DownloadManager.Abstractions
{
    public interface IDownloadFile : INotifyPropertyChanged
    {
        string Url { get; }
        float TotalBytesExpected { get; }
        float TotalBytesWritten { get; }
    }

    public interface IDownloadManager
    {
        Func<IDownloadFile, string> PathNameForDownloadedFile { get; set; }
        IDownloadFile CreateDownloadFile(string url);
        void Start(IDownloadFile file, bool mobileNetworkAllowed = true);
    }
}

namespace Plugin.DownloadManager
{
    public static class CrossDownloadManager
    {
        static readonly Lazy<IDownloadManager> current = new Lazy<IDownloadManager>(() => new DownloadManagerImplementation());

        public static IDownloadManager Current => current.Value;
    }

    class DownloadFile : IDownloadFile
    {
        float expected, written;

        public DownloadFile(string url)
        {
            Url = url;
        }

        public string Url { get; }

        public float TotalBytesExpected
        {
            get => expected;
            set { expected = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TotalBytesExpected))); }
        }

        public float TotalBytesWritten
        {
            get => written;
            set { written = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TotalBytesWritten))); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    class DownloadManagerImplementation : IDownloadManager
    {
        public Func<IDownloadFile, string> PathNameForDownloadedFile { get; set; }

        public IDownloadFile CreateDownloadFile(string url) => new DownloadFile(url);

        /// <summary>
        /// The mobileNetworkAllowed argument is ignored, so false does not hold the download back
        /// until Wi-Fi, as the package does on Android.
        /// </summary>
        public void Start(IDownloadFile file, bool mobileNetworkAllowed = true)
        {
            var download = (DownloadFile)file;
            var path = PathNameForDownloadedFile(file);
            Task.Run(async () =>
            {
                try
                {
                    using (var http = new HttpClient())
                    using (var response = await http.GetAsync(file.Url, HttpCompletionOption.ResponseHeadersRead))
                    {
                        response.EnsureSuccessStatusCode();
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                        using (var input = await response.Content.ReadAsStreamAsync())
                        using (var output = File.Create(path))
                        {
                            download.TotalBytesExpected = response.Content.Headers.ContentLength ?? 0;
                            var buffer = new byte[8192];
                            int read;
                            while ((read = await input.ReadAsync(buffer, 0, buffer.Length)) > 0)
                            {
                                await output.WriteAsync(buffer, 0, read);
                                output.Flush();
                                download.TotalBytesWritten += read;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure is only printed: the file object has no status to show it, and
                    // TotalBytesWritten simply stops changing.
                    Console.WriteLine("下载失败 " + file.Url + ": " + ex.Message);
                }
            });
        }
    }
}
