/*
 * Runs inside the app's own process and uses InProcessApp's OnMain, Find and WaitUntil to check
 * the load-error views, WebDefaultPage's progress and connectivity handling, and
 * DownLoadFileManager. Views are read and changed only inside OnMain, and WaitUntil polls for what
 * comes later. The page set as Application.Current.MainPage is the one under test.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Webkit;
using DORBEREL.Config;
using Framework.Controls;
using Framework.Manager;
using Framework.Pages;
using Framework.Services;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Xamarin.Forms;
using Xunit;
using static DORBEREL.Tests.InProcessApp;

namespace DORBEREL.Tests
{
    /// <summary>The error views and Framework's surface, looked at inside the running app.</summary>
    public class FrameworkSurfaceTests
    {
        /// <summary>
        /// A load error counts as shown only when the error view is visible, the web view is hidden
        /// and some label reads 页面加载有误.
        /// </summary>
        static bool ShowsLoadError(Page page) =>
            Find<PageErrorView>(page).IsVisible && !Find<FormsWebView>(page).IsVisible
            && ((IElementController)page).Descendants().OfType<Label>().Any(label => label.Text == "页面加载有误");

        [Fact]
        public void MainPageShowsTheLoadErrorViewOnlyForTheCodesItChecks()
        {
            var page = OnMain(() => Application.Current.MainPage = DefaultConfig.page);
            // Errors are reported only after Xamarin has made the web view's Android renderer.
            WaitUntil(() => Xamarin.Forms.Platform.Android.Platform.GetRenderer(Find<FormsWebView>(page)) != null);

            // BadUrl must leave the error view hidden, while HostLookup must show it.
            ReportLoadError(Find<FormsWebView>(page), ClientError.BadUrl);
            Assert.False(OnMain(() => Find<PageErrorView>(page).IsVisible));
            ReportLoadError(Find<FormsWebView>(page), ClientError.HostLookup);
            Assert.True(OnMain(() => ShowsLoadError(page)));
        }

        [Fact]
        public void WebDefaultPageLoadsItsUrlWithProgressAndShowsTheLoadErrorView()
        {
            var progress = new List<double>();
            var page = OnMain(() =>
            {
                var web = new WebDefaultPage(new DefaultWebPageConfig { url = "https://mobile.shop.example/help", proBgColor = "#eeeeee", proFroColor = "#b39d78" });
                // Every change of Progress is recorded, so the test sees the whole sequence,
                // expected to be 0.5 then 1.
                Find<ProgressBarView>(web).PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == "Progress")
                        progress.Add(((ProgressBarView)sender).Progress);
                };
                return Application.Current.MainPage = web;
            });
            // Once progress reaches 1, the bar must be hidden and the native Android WebView must
            // hold the config's URL.
            WaitUntil(() => progress.Contains(1));
            Assert.Equal(new[] { 0.5, 1 }, progress);
            Assert.False(OnMain(() => Find<ProgressBarView>(page).IsVisible));
            Assert.Equal("https://mobile.shop.example/help", OnMain(() => ((global::Android.Webkit.WebView)Xamarin.Forms.Platform.Android.Platform.GetRenderer(((WebDefaultPage)page).web).View).Url));

            ReportLoadError(((WebDefaultPage)page).web, ClientError.Timeout);
            Assert.True(OnMain(() => ShowsLoadError(page)));
        }

        /// <summary>Raises ConnectivityChanged as the platform would.</summary>
        static void RaiseConnectivityChanged(bool connected) => OnMain(() =>
        {
            // Reads the private ConnectivityChanged delegate field of the current connectivity
            // object by reflection and invokes it. With no subscriber the field is null and
            // nothing runs. The lambda returns true only to give OnMain a value.
            var handler = (ConnectivityChangedEventHandler)CrossConnectivity.Current.GetType().GetField("ConnectivityChanged", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(CrossConnectivity.Current);
            handler?.Invoke(CrossConnectivity.Current, new ConnectivityChangedEventArgs { IsConnected = connected });
            return true;
        });

        [Fact]
        public void OnlyTheShownWebDefaultPageFollowsConnectivity()
        {
            var config = new DefaultWebPageConfig { url = "https://mobile.shop.example/help", proBgColor = "#eeeeee", proFroColor = "#b39d78" };
            // The second page replaces the first as MainPage before the event, so only the second
            // is on screen when connectivity drops.
            var closed = OnMain(() => Application.Current.MainPage = new WebDefaultPage(config));
            var shown = OnMain(() => Application.Current.MainPage = new WebDefaultPage(config));
            RaiseConnectivityChanged(false);
            Assert.True(OnMain(() => ((WebDefaultPage)closed).web.IsVisible));
            Assert.True(OnMain(() => Find<PageErrorView>(shown).IsVisible && !((WebDefaultPage)shown).web.IsVisible));
            // Connectivity is raised as connected again, undoing the offline event for whatever
            // runs after.
            RaiseConnectivityChanged(true);
        }

        [Fact]
        public void DownLoadFileManagerDownloadsWithItsPercentToTheLocalPath()
        {
            using var shop = new ShopRun();
            var percents = new List<double>();
            var path = OnMain(() => DependencyService.Get<IDeviceInfoServices>().LocalPath("manual.bin"));
            DownLoadFileManager.DownLoadAndroidAPK(shop.Url("download/dorberel.apk"), "manual.bin", percent => { lock (percents) percents.Add(percent); });
            WaitUntil(() => { lock (percents) return percents.Contains(100); });
            Assert.True(percents.Count > 2);
            Assert.Equal(shop.Get("download/dorberel.apk"), File.ReadAllBytes(path));
        }
    }
}
