/*
 * Drives the app's JS bridge against a ShopRun server to test WeChat sign-in (JSCallType 3) and
 * sharing (JSCallType 4). Most tests run the app through AppRun: Send posts a bridge message or a
 * tap, WaitFor waits for a log line, and Answer returns the reply for a call type. The last test
 * runs the app inside the test process. It switches WXAPIFactory.Installed off, calls the
 * WebView's bridge directly, and watches alerts and injected scripts. It restores the flag and the
 * subscription in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Tencent.MM.Opensdk.Openapi;
using DORBEREL.Config;
using DORBEREL.Enum;
using Framework.Controls;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static DORBEREL.Tests.InProcessApp;

namespace DORBEREL.Tests
{
    /// <summary>WeChat sign-in and share, with WeChat installed and answering, and without it.</summary>
    public class WeChatTests
    {
        /// <summary>
        /// Only the image URL varies; title, description and page URL are fixed, and the share log
        /// lines match them.
        /// </summary>
        static string Share(string img) =>
            "{\"JSCallType\":4,\"Data\":{\"title\":\"好物\",\"description\":\"d\",\"webPageUrl\":\"https://mobile.shop.example/item/1\",\"img\":\"" + img + "\"}}";

        [Fact]
        public void SignInInjectsTheWeChatUser()
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            app.Send("{\"JSCallType\":3}");
            // The reply's Data carries the WeChat user's nickname and openid.
            var answer = app.Answer(JSAPPCallType.WeChatLogin);
            Assert.True(answer.IsSuccess);
            Assert.Equal("获取个人信息成功", answer.Message);
            Assert.Equal("微信用户", (string)((JObject)answer.Data)["nickname"]);
            Assert.False(string.IsNullOrEmpty((string)((JObject)answer.Data)["openid"]));
        }

        [Fact]
        public void SignInWithACodeUsedBeforeAnswersWeChatsError()
        {
            using var shop = new ShopRun();
            // Set before the app starts, so the sign-in reply carries the error message "code been
            // used" instead of user data.
            shop.Routes.WeChat.CodesUsed = true;
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            app.Send("{\"JSCallType\":3}");
            var answer = app.Answer(JSAPPCallType.WeChatLogin);
            Assert.False(answer.IsSuccess);
            Assert.Equal("code been used", answer.Message);
        }

        [Fact]
        public void ShareToAFriendAndToMomentsSendsTheThumbAndAnswersSuccess()
        {
            using var shop = new ShopRun();
            // Two sizes of the same image are served. The friend share reports a 300-byte thumb
            // and the moments share a 4800-byte one, though both messages name the 100X75 URL.
            File.WriteAllBytes(Path.Combine(shop.Root, "data", "uploads", "item_100X75.jpg"), new byte[300]);
            File.WriteAllBytes(Path.Combine(shop.Root, "data", "uploads", "item_800X600.jpg"), new byte[4800]);
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);

            app.Send(Share("https://mobile.shopapp.example/uploads/item_100X75.jpg"));
            // The share popup must be open before the tap on its "wx" button is sent.
            app.WaitFor("[Popup] DORBEREL.Pages.SharePop.SharePopupPage");
            app.Send("tap wx");
            app.WaitFor("[WeChat] shared to a friend: 好物 https://mobile.shop.example/item/1 (thumb 300 bytes)");
            Assert.Equal("分享成功", app.Answer(JSAPPCallType.Share, signed: false).Message);

            app.Send(Share("https://mobile.shopapp.example/uploads/item_100X75.jpg"));
            app.WaitFor("[Popup] DORBEREL.Pages.SharePop.SharePopupPage");
            app.Send("tap pyq");
            app.WaitFor("[WeChat] shared to moments: 好物 https://mobile.shop.example/item/1 (thumb 4800 bytes)");
            Assert.Equal("分享成功", app.Answer(JSAPPCallType.Share, signed: false).Message);
        }

        // Only a test's own call makes WeChat "not installed"; the app then runs inside the test process.
        [Fact]
        public void WithoutWeChatSignInAlertsAndShareAnswersThatItIsMissing()
        {
            var alerts = new List<string>();
            var injected = new List<string>();
            // Sets the main page on the main thread; OnMain hands the page back for Find.
            var page = OnMain(() => Application.Current.MainPage = DefaultConfig.page);
            var web = Find<FormsWebView>(page);
            // The bridge call goes through the Android WebView behind the renderer, so the test
            // waits until one exists.
            WaitUntil(() => Platform.GetRenderer(web) != null);
            void Call(string json) => OnMain(() =>
            {
                ((global::Android.Webkit.WebView)Platform.GetRenderer(web).View).CallJavascriptInterface("bridge", "invokeAction", "APPCall", json);
                return true;
            });
            // The alerts list is both the collector and the subscriber token that Unsubscribe uses
            // later. It is locked because the callback and WaitUntil read and write it from
            // different threads.
            MessagingCenter.Subscribe<Page, AlertArguments>(alerts, Page.AlertSignalName, (sender, alert) => { lock (alerts) alerts.Add(alert.Message); });
            web.InjectJavascriptRequested += script => { lock (injected) injected.Add(script); };
            // Switched off only after the handlers are attached, so the alert and the injected
            // reply are both caught.
            WXAPIFactory.Installed = false;
            try
            {
                Call("{\"JSCallType\":3}");
                WaitUntil(() => { lock (alerts) return alerts.Contains("没有安装微信！"); });

                Call(Share("http://127.0.0.1:9/a_100X75.jpg"));
                WaitUntil(() => PopupNavigation.PopupStack.Count > 0);
                OnMain(() =>
                {
                    ((IElementController)PopupNavigation.PopupStack.Last()).Descendants().OfType<Button>()
                        .First(b => (b.ImageSource as FileImageSource)?.File == "wx").SendClicked();
                    return true;
                });
                WaitUntil(() => { lock (injected) return injected.Any(s => s.Contains("\"JSCallType\":4")); });
                // Single also requires that exactly one share reply was injected.
                Assert.Contains("\"IsSuccess\":false", injected.Single(s => s.Contains("\"JSCallType\":4")));
            }
            finally
            {
                // Restored in finally so later tests see WeChat installed even if an assertion
                // above fails.
                WXAPIFactory.Installed = true;
                MessagingCenter.Unsubscribe<Page, AlertArguments>(alerts, Page.AlertSignalName);
            }
        }
    }
}
