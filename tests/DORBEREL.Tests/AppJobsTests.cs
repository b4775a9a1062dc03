/*
 * Drives the app from a fresh start through jobs that need no shop server: the first-run guide,
 * the bridge requests the page sends as JSON lines, pushes and the back key. Each test sends lines
 * with Send and blocks on WaitFor or Answer for the output line or bridge answer it expects. Tests
 * that begin at the guide use new AppRun() and LeaveGuide, and the rest start from AtHome.
 */
using DORBEREL.Enum;
using System.Linq;
using Newtonsoft.Json;
using Xunit;

namespace DORBEREL.Tests
{
    /// <summary>The jobs that need no shop server, each tried from the start as a user would.</summary>
    public class AppJobsTests
    {
        [Fact]
        public void FirstOpenShowsTheGuideAndLaterOpensGoStraightToMainPage()
        {
            string data;
            // The data folder is kept so that the second run below starts from the same stored
            // state. Its first page being the main page shows that the guide does not come back.
            using (var app = new AppRun())
            {
                data = app.DataDir;
                app.WaitFor("[Page] DORBEREL.Pages.GuideAndroidLoadingPage");
                // Tapping 开启生活 is expected to find no such button, as the host line reports, and
                // LeaveGuide then takes the app on to the main page.
                app.Send("tap 开启生活");
                app.WaitFor("[Host] no button 开启生活");
                app.LeaveGuide();
                app.WaitFor("[Page] DORBEREL.MainPage");
            }
            using (var again = new AppRun(data))
            {
                // WaitFor gives back the matched line, so EndsWith checks that the reopened app's
                // first page is the main page.
                Assert.EndsWith("DORBEREL.MainPage", again.WaitFor("[Page] "));
            }
        }

        [Fact]
        public void HomePageLoadAndTheBridgeAnswerIsInstallSoft()
        {
            using var app = new AppRun();
            app.LeaveGuide();
            // The home page's load draws an IsInstallSoft answer with no request sent, and its
            // Data must list weixin as installed.
            var onLoad = app.Answer(JSAPPCallType.IsInstallSoft);
            Assert.Equal("[{\"Name\":\"weixin\",\"IsInstall\":true}]", JsonConvert.SerializeObject(onLoad.Data));

            // A bridge request with JSCallType 5 must draw the same kind of answer again, this
            // time only checked for success.
            app.Send("{\"JSCallType\":5}");
            Assert.True(app.Answer(JSAPPCallType.IsInstallSoft).IsSuccess);
        }

        [Fact]
        public void ClearWebViewCacheClearsAlertsAnswersAndReloads()
        {
            using var app = AppRun.AtHome();
            // Type 6 must clear the cache, alert, answer 成功 and reload the home URL, and the waits
            // list those steps in that order.
            app.Send("{\"JSCallType\":6}");
            app.WaitFor("[WebView] clearCache");
            app.WaitFor("[Alert] 提示: 已清理缓存");
            Assert.Equal("成功", app.Answer(JSAPPCallType.ClearWebViewCache).Message);
            app.WaitFor("[WebView] reload https://mobile.shop.example/");
        }

        [Fact]
        public void CheckVersionAnswersTheManifestVersion()
        {
            using var app = AppRun.AtHome();
            app.Send("{\"JSCallType\":8}");
            Assert.Equal("1.0.0", app.Answer(JSAPPCallType.CheckVersion).Data);
        }

        [Fact]
        public void CopyStringPutsTheTextOnTheClipboard()
        {
            using var app = AppRun.AtHome();
            // The text in Data must reach the clipboard and draw the 复制成功 answer.
            app.Send("{\"JSCallType\":10,\"Data\":\"订单 A1001\"}");
            app.WaitFor("[Clipboard] 订单 A1001");
            Assert.Equal("复制成功", app.Answer(JSAPPCallType.CopyString).Message);
        }

        [Fact]
        public void H5CacheSavesGetsAndDeletes()
        {
            using var app = AppRun.AtHome();
            // H5Cache Type 2 reads a key, Type 1 stores JsonData under it and Type 3 deletes it. A
            // read gives null before storing, {"n":2} after storing, and null again after
            // deleting.
            app.Send("{\"JSCallType\":12,\"Data\":{\"Type\":2,\"Key\":\"cart\"}}");
            Assert.Null(app.Answer(JSAPPCallType.H5Cache).Data);

            app.Send("{\"JSCallType\":12,\"Data\":{\"Type\":1,\"Key\":\"cart\",\"JsonData\":\"{\\\"n\\\":2}\"}}");
            app.Send("{\"JSCallType\":12,\"Data\":{\"Type\":2,\"Key\":\"cart\"}}");
            Assert.Equal("{\"n\":2}", app.Answer(JSAPPCallType.H5Cache).Data);

            app.Send("{\"JSCallType\":12,\"Data\":{\"Type\":3,\"Key\":\"cart\"}}");
            app.Send("{\"JSCallType\":12,\"Data\":{\"Type\":2,\"Key\":\"cart\"}}");
            Assert.Null(app.Answer(JSAPPCallType.H5Cache).Data);
        }

        [Fact]
        public void PushDeviceIdAnswersTheRegisteredDevice()
        {
            using var app = AppRun.AtHome();
            app.Send("{\"JSCallType\":11}");
            var answer = app.Answer(JSAPPCallType.PushDeviceId);
            Assert.True(answer.IsSuccess);
            // The answer's Data must be a non-empty device id string.
            Assert.False(string.IsNullOrEmpty((string)answer.Data));
        }

        [Fact]
        public void PushOpensItsUrlInTheWebView()
        {
            using var app = AppRun.AtHome();
            app.Send("push https://mobile.shop.example/item/7");
            app.WaitFor("[WebView] loadUrl https://mobile.shop.example/item/7");
        }

        [Fact]
        public void PushOpenedBeforeMainPageLoadsAfterTheHomePage()
        {
            using var app = new AppRun();
            app.WaitFor("[Page] DORBEREL.Pages.GuideAndroidLoadingPage");
            // The push arrives while the guide is still showing. Its URL is expected to load only
            // after the home page has loaded, so the test first waits for the load-time
            // IsInstallSoft answer.
            app.Send("push https://mobile.shop.example/item/8");
            app.LeaveGuide();
            app.Answer(JSAPPCallType.IsInstallSoft);
            app.WaitFor("[WebView] loadUrl https://mobile.shop.example/item/8");
        }

        [Fact]
        public void BackTakesTheWebViewBack()
        {
            using var app = AppRun.AtHome();
            app.Send("push https://mobile.shop.example/item/7");
            app.WaitFor("[WebView] loadUrl https://mobile.shop.example/item/7");
            // Back after a push must make the web view go back to the home URL.
            app.Send("back");
            app.WaitFor("[WebView] goBack https://mobile.shop.example/");
        }

        [Fact]
        public void ALineTheBridgeCannotReadChangesNothing()
        {
            using var app = AppRun.AtHome();
            // Mark notes where the output stands, so LinesSince below looks only at lines after
            // it.
            int mark = app.Mark();
            // A cut-off JSON line is followed by a whole request. Single passes only if the
            // cut-off line drew neither an APPCallBack line nor a [Host] line, leaving the
            // CheckVersion answer as the one match.
            app.Send("{\"JSCallType\":");
            app.Send("{\"JSCallType\":8}");
            app.Answer(JSAPPCallType.CheckVersion);
            Assert.Single(app.LinesSince(mark), line => line.Contains("APPCallBack") || line.StartsWith("[Host]"));
        }
    }
}
