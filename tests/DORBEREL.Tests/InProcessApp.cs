using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Webkit;
using DORBEREL.Droid;
using Framework.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace DORBEREL.Tests
{
    /// <summary>
    /// MainActivity started once inside the test process, on a main loop of its own, for the tests
    /// that look at the views themselves.
    /// </summary>
    static class InProcessApp
    {
        static readonly Lazy<Activity> activity = new Lazy<Activity>(() =>
        {
            System.Environment.SetEnvironmentVariable("ANDROID_DATA", Directory.CreateTempSubdirectory("inprocess").FullName);
            var started = new TaskCompletionSource<Activity>();
            new Thread(() =>
            {
                Looper.PrepareMainLooper();
                new Handler(Looper.MainLooper).Post(() => started.SetResult(Instrumentation.Launch<MainActivity>()));
                Looper.Loop();
            }) { IsBackground = true }.Start();
            return started.Task.Result;
        });

        /// <summary>Runs the function on the main loop and returns its result.</summary>
        public static T OnMain<T>(Func<T> func)
        {
            _ = activity.Value;
            var done = new TaskCompletionSource<T>();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try { done.SetResult(func()); }
                catch (Exception e) { done.SetException(e); }
            });
            return done.Task.WaitAsync(TimeSpan.FromSeconds(30)).Result;
        }

        /// <summary>Waits until the condition, checked on the main loop, holds.</summary>
        public static void WaitUntil(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !OnMain(condition); i++)
                Thread.Sleep(100);
            Assert.True(OnMain(condition));
        }

        public static T Find<T>(Element root) => ((IElementController)root).Descendants().OfType<T>().FirstOrDefault();

        /// <summary>The renderer's web view reports a load error, as Android's WebView does.</summary>
        public static void ReportLoadError(FormsWebView web, ClientError code) => OnMain(() =>
        {
            var view = (global::Android.Webkit.WebView)Platform.GetRenderer(web).View;
            view.WebViewClient.OnReceivedError(view, new MainFrameRequest(view.Url), new WebResourceError(code, code.ToString()));
            return true;
        });

        class MainFrameRequest : Java.Lang.Object, IWebResourceRequest
        {
            public MainFrameRequest(string url) => Url = global::Android.Net.Uri.Parse(url);
            public global::Android.Net.Uri Url { get; }
            public bool IsForMainFrame => true;
        }
    }
}
