// The one short example of the Framework library (003_Framework), as a caller uses it, on the Android
// stand-in like the app: an activity shows WebDefaultPage with a DefaultWebPageConfig for the URL given
// (the stand-in prints the page and the load; the progress bar's progress is printed here), then posts
// the photo given with HttpHelper to the shop's upload route and prints the answer, then downloads the
// current APK with DownLoadFileManager, printing each percent and the file's path.
//   dotnet run --project examples/Framework <url> <photo>   (HTTP_PROXY: the shop server stand-in)
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.OS;
using Framework.Controls;
using Framework.Extensions;
using Framework.Manager;
using Framework.Pages;
using Framework.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

static class Program
{
    internal static string url, photo;

    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: <url> <photo>");
            return 2;
        }
        url = args[0];
        photo = args[1];
        Looper.PrepareMainLooper();
        new Handler(Looper.MainLooper).Post(() => Instrumentation.Launch<ExampleActivity>());
        Looper.Loop();
        return 0;
    }

    // Once the page has loaded: HttpHelper's upload, then DownLoadFileManager's download; then the loop ends.
    internal static void UploadAndDownload()
    {
        var answer = new HttpHelper().UpLoadImageData<APIResult<string>>("http://mobile.shopapp.example/api/UploadImage", File.ReadAllBytes(photo));
        Console.WriteLine(answer == null ? "[Upload] no answer" : $"[Upload] {answer.Code} {answer.Message} {answer.Data}");

        var path = DependencyService.Get<IDeviceInfoServices>().LocalPath("dorberel.apk");
        Console.Write("[Download]");
        DownLoadFileManager.DownLoadAndroidAPK("http://mobile.shopapp.example/download/dorberel.apk", "dorberel.apk", percent =>
        {
            Console.Write($" {percent}%");
            if (percent == 100)
            {
                Console.WriteLine();
                Console.WriteLine("[Download] " + path);
                new Handler(Looper.MainLooper).Post(Looper.MainLooper.Quit);
            }
        });
    }
}

// The caller's activity, as the app's MainActivity: Forms, the Android head's services (DownLoadFileManager
// asks IDeviceInfoServices for the file's path), then the page.
class ExampleActivity : FormsApplicationActivity
{
    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);
        Forms.Init(this, bundle);
        CalraDex.Droid.Init.InitService();
        var page = new WebDefaultPage(new DefaultWebPageConfig { url = Program.url, proBgColor = "#eeeeee", proFroColor = "#b39d78" });
        var bar = ((IElementController)page).Descendants().OfType<ProgressBarView>().Single();
        bar.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(ProgressBarView.Progress))
                Console.WriteLine($"[ProgressBar] {bar.Progress * 100}%");
            else if (e.PropertyName == nameof(ProgressBarView.IsVisible) && !bar.IsVisible)
            {
                Console.WriteLine("[ProgressBar] hidden");
                new Thread(Program.UploadAndDownload) { IsBackground = true }.Start();
            }
        };
        LoadApplication(new Xamarin.Forms.Application { MainPage = page });
    }
}
