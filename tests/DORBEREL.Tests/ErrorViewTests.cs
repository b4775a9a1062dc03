/*
 * Starts the app in an offline TestNetwork and checks that the web view is hidden and that 刷新
 * reloads. It then connects and expects the web view back, exactly one reload and no 刷新 button.
 */
using System.Threading;
using Xunit;

namespace DORBEREL.Tests
{
    public class ErrorViewTests
    {
        [Fact]
        public void OfflineStartShowsTheNetworkErrorViewUntilTheNetworkComesBack()
        {
            using var network = new TestNetwork();
            using var app = new AppRun(netns: network.Name);
            app.WaitFor("[Page] DORBEREL.Pages.GuideAndroidLoadingPage");
            app.LeaveGuide();
            app.WaitFor("[WebView] visibility Gone");
            app.Send("tap 刷新");
            app.WaitFor("[WebView] reload");

            int mark = app.Mark();
            network.Connect();
            app.WaitFor("[WebView] visibility Visible");
            // The pause gives any second reload time to show up.
            Thread.Sleep(1000);
            Assert.Single(app.LinesSince(mark), line => line.StartsWith("[WebView] reload"));
            app.Send("tap 刷新");
            app.WaitFor("[Host] no button 刷新");
        }
    }
}
