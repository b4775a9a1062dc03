// The one short example that does the host's part, as Android does it for the app: it launches the
// app's launcher activity ([Activity(MainLauncher = true)]) on the main loop and runs the loop, and
// plays the user and the web page from the lines it reads:
//   {...}        the page sends this JSON through the bridge callback "APPCall"
//   back         the back button
//   tap <text>   taps the button with that text or image, in the top popup, else on the page shown
//                (of a carousel, only the page it shows)
//   swipe        turns the carousel shown (the guide) to its next page
//   push <url>   the user opens a push notification carrying that URL
//   pause        the app goes to the background; resume: it comes back
//   quit         (or end of input) the app goes to the background and the host ends
// After a gallery or camera request, the next line is the photo's path (an empty line cancels);
// after a multi-pick, it may hold several paths separated by spaces.
// Everything the app shows, loads, injects, alerts and toasts is printed by the stand-ins.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Com.Alibaba.Sdk.Android.Push.Noonesdk;
using Framework.Controls;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

static class Program
{
    static Activity activity;

    static int Main()
    {
        Console.SetOut(TextWriter.Synchronized(new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true }));
        Looper.PrepareMainLooper();
        var main = new Handler(Looper.MainLooper);
        main.Post(() => activity = Instrumentation.Launch(FindLauncher()));
        new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null && line.Trim() != "quit")
            {
                var text = line.Trim();
                main.Post(() => Play(text));
            }
            main.Post(() =>
            {
                Instrumentation.Pause(activity);
                Looper.MainLooper.Quit();
            });
        }) { IsBackground = true }.Start();
        Looper.Loop();
        System.Environment.Exit(0);
        return 0;
    }

    // Android finds it in the manifest; here it is the activity marked MainLauncher among the app's assemblies,
    // loaded first from the host's folder.
    static Type FindLauncher()
    {
        foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            try { Assembly.Load(AssemblyName.GetAssemblyName(file)); } catch (Exception) { }
        return Instrumentation.FindActivity(a => a.MainLauncher).Single();
    }

    static void Play(string line)
    {
        if (Instrumentation.PendingRequests.TryDequeue(out var request))
            Answer(request, line);
        else if (line.StartsWith("{"))
        {
            var page = Application.Current?.MainPage;
            var web = page == null ? null : ((IElementController)page).Descendants().OfType<FormsWebView>().FirstOrDefault();
            if (web != null && Platform.GetRenderer(web)?.View is Android.Webkit.WebView view)
                view.CallJavascriptInterface("bridge", "invokeAction", "APPCall", line);
            else
                Console.WriteLine("[Host] no web view");
        }
        else if (line == "back")
            activity.OnBackPressed();
        else if (line.StartsWith("tap "))
            Tap(line.Substring(4).Trim());
        else if (line == "swipe")
            Swipe();
        else if (line.StartsWith("push "))
            PushServiceFactory.OpenNotification("", "", JsonSerializer.Serialize(new { url = line.Substring(5).Trim() }));
        else if (line == "pause")
            Instrumentation.Pause(activity);
        else if (line == "resume")
            Instrumentation.Resume(activity);
        else if (line != "")
            Console.WriteLine("[Host] ?");
    }

    // The user picks the photo in the gallery, or the camera takes it; an empty line cancels.
    // A multi-pick may take several photos: the gallery answers them as ClipData, as Android's does.
    static void Answer(Instrumentation.ActivityRequest request, string path)
    {
        var paths = request.Intent.GetBooleanExtra(Intent.ExtraAllowMultiple, false)
            ? path.Split(' ', StringSplitOptions.RemoveEmptyEntries) : new[] { path };
        var missing = paths.FirstOrDefault(p => !File.Exists(p));
        if (path == "" || missing != null)
        {
            if (path != "")
                Console.WriteLine("[Host] no file " + missing);
            Instrumentation.SendResult(request, Result.Canceled, null);
        }
        else if (request.Intent.Action == MediaStore.ActionImageCapture)
        {
            var output = ((Android.Net.Uri)request.Intent.GetParcelableExtra(MediaStore.ExtraOutput)).Path;
            Directory.CreateDirectory(Path.GetDirectoryName(output));
            File.Copy(path, output, true);
            Instrumentation.SendResult(request, Result.Ok, null);
        }
        else if (paths.Length > 1)
        {
            var clip = new ClipData("", new ClipData.Item(Android.Net.Uri.FromFile(new Java.IO.File(paths[0]))));
            foreach (var more in paths.Skip(1))
                clip.AddItem(new ClipData.Item(Android.Net.Uri.FromFile(new Java.IO.File(more))));
            Instrumentation.SendResult(request, Result.Ok, new Intent { ClipData = clip });
        }
        else
            Instrumentation.SendResult(request, Result.Ok, new Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(paths[0]))));
    }

    // Only a button the user can see and press.
    static void Tap(string text)
    {
        bool Shown(Element e) => e == null || !(e is VisualElement v) || (v.IsVisible && Shown(e.Parent as VisualElement));
        Button Find(Element root) => root == null ? null : ((IElementController)root).Descendants().OfType<Button>()
            .FirstOrDefault(b => (b.Text == text || (b.ImageSource as FileImageSource)?.File == text) && b.IsEnabled && Shown(b));
        var page = Application.Current?.MainPage;
        var button = Find(PopupNavigation.PopupStack.LastOrDefault()) ?? Find(page is CarouselPage carousel ? carousel.CurrentPage : page);
        if (button == null)
            Console.WriteLine("[Host] no button " + text);
        else
            button.SendClicked();
    }

    // The user swipes the carousel shown to its next page; at the last page it stays.
    static void Swipe()
    {
        if (!(Application.Current?.MainPage is CarouselPage carousel))
        {
            Console.WriteLine("[Host] no carousel");
            return;
        }
        var index = carousel.Children.IndexOf(carousel.CurrentPage);
        var last = index + 1 == carousel.Children.Count;
        if (!last)
            carousel.CurrentPage = carousel.Children[++index];
        Console.WriteLine($"[Host] guide page {index + 1}/{carousel.Children.Count}" + (last ? " is the last: it stays" : ""));
    }
}
