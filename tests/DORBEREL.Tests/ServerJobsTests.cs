using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DORBEREL.Enum;
using DORBEREL.Model;
using DORBEREL.Services;
using DORBEREL.Utils;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;

namespace DORBEREL.Tests
{
    /// <summary>The jobs that call the shop's API, from the start, against the server stand-in.</summary>
    public class ServerJobsTests
    {
        /// <summary>
        /// The page asks for uploads at this http address, while the answered URLs begin with the
        /// https APIUrl, as the checks below expect.
        /// </summary>
        const string UploadUrl = "http://mobile.shopapp.example/api/UploadImage";

        static string Preferences(AppRun app)
        {
            // An app that has stored nothing yet gives an empty string, so Contains checks work
            // before the file exists.
            var file = Path.Combine(app.DataDir, "shared_prefs", "DORBEREL.json");
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        static string Photo(int first = 0)
        {
            // Each call writes to a new temp folder. The 3000 bytes count up from first, wrapped
            // to a byte, so Photo(1), Photo(2) and Photo(3) differ and each upload can be matched
            // to its file.
            var path = Path.Combine(Directory.CreateTempSubdirectory("photo").FullName, "photo.jpg");
            File.WriteAllBytes(path, Enumerable.Range(first, 3000).Select(i => (byte)i).ToArray());
            return path;
        }

        [Fact]
        public void StatisticsAreSentOnStartAndOnResume()
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            // Records is told how many lines of a kind to expect and hands them back. The first
            // ActiveRecord comes from the start.
            var record = JsonConvert.DeserializeObject<ActiveRecordRequest>(shop.Records("ActiveRecord", 1)[0]);
            Assert.Equal("1.0.0", record.AppVersion);
            Assert.False(string.IsNullOrEmpty(record.Device));

            app.Send("pause");
            app.Send("resume");
            // Pause then resume must add a second record.
            shop.Records("ActiveRecord", 2);
        }

        [Fact]
        public void ANewerVersionPromptsThenDownloadsAndOpensTheApk()
        {
            using var shop = new ShopRun();
            // Its last read leaves less than half a percent, which must not count as 100 before it arrives.
            File.WriteAllBytes(Path.Combine(shop.Root, "data", "dorberel.apk"), new byte[2 * 1024 * 1024 + 10]);
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            app.WaitFor("[Alert] 提示: 有新版本发布了，是否前往更新？ [前往]");
            app.WaitFor("[HUD] show: 下载进度 100%");
            var open = app.WaitFor("[Intent] startActivity: android.intent.action.VIEW file://");
            Assert.EndsWith("dorberel.apk application/vnd.android.package-archive", open);
            // The download must be the only dorberel.apk under the data folder and equal the
            // served bytes. After a second's wait, the VIEW intent must have started only once.
            var apk = Directory.GetFiles(app.DataDir, "dorberel.apk", SearchOption.AllDirectories).Single();
            Assert.Equal(shop.Get("download/dorberel.apk"), File.ReadAllBytes(apk));
            Thread.Sleep(1000);
            Assert.Single(app.LinesSince(0), line => line.StartsWith("[Intent] startActivity: android.intent.action.VIEW"));
        }

        [Fact]
        public void ResumeChecksTheVersionAgain()
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            app.WaitFor("[Alert] 提示: 有新版本发布了");
            // Both 1.0.2 and 1.1 must still count as newer, each checked after a pause and resume.
            shop.SetVersion("1.0.2");
            app.Send("pause");
            app.Send("resume");
            app.WaitFor("[Alert] 提示: 有新版本发布了");

            shop.SetVersion("1.1");
            app.Send("pause");
            app.Send("resume");
            app.WaitFor("[Alert] 提示: 有新版本发布了");
        }

        [Fact]
        public void UpdateAppVersionFromThePagePromptsAndDownloads()
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            app.WaitFor("[Alert] 提示: 有新版本发布了");
            // The start-up prompt and its download run first. The page's type 7 request must then
            // prompt and open the APK again, ending with the HUD dismissed.
            app.WaitFor("[Intent] startActivity: android.intent.action.VIEW");
            app.Send("{\"JSCallType\":7}");
            app.WaitFor("[Alert] 提示: 有新版本发布了，是否前往更新？ [前往]");
            app.WaitFor("[Intent] startActivity: android.intent.action.VIEW");
            app.WaitFor("[HUD] dismiss");
        }

        [Fact]
        public void ErrorsAreUploadedWhenTheHomePageLoadsAndThenRemoved()
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            // Type 9 gives the app an error list, and type 6 makes the home page load again, which
            // sends the list. Its err arrives form-encoded, so spaces show as +.
            app.Send("{\"JSCallType\":9,\"Data\":[{\"err\":\"x is undefined\",\"url\":\"https://mobile.shop.example/#/cart\"}]}");
            app.Send("{\"JSCallType\":6}");
            var log = JsonConvert.DeserializeObject<UpLoadErrorModel>(shop.Records("AppLogSave", 1)[0]);
            Assert.Equal("x+is+undefined", log.ErrorList.Single().err);
            Assert.Equal("DORBEREL Stand-in", log.DeviceName);
            // Polls up to 100 times 100 ms, about ten seconds, for the stored Error_APP entry to
            // go once the upload is done.
            for (int i = 0; i < 100 && Preferences(app).Contains("Error_APP"); i++)
                Thread.Sleep(100);
            Assert.DoesNotContain("Error_APP", Preferences(app));
        }

        [Fact]
        public void AFailedUploadKeepsTheErrorsForTheNextHomeLoad()
        {
            string data;
            // This run gets no shop proxy, so the upload fails and Error_APP must still be stored
            // after the home load. The second run on the same data folder, now with the shop, must
            // upload the kept error.
            using (var offline = AppRun.AtHome())
            {
                data = offline.DataDir;
                offline.Send("{\"JSCallType\":9,\"Data\":[{\"err\":\"kept\",\"url\":\"u\"}]}");
                offline.Send("{\"JSCallType\":6}");
                offline.Answer(JSAPPCallType.IsInstallSoft);
                Thread.Sleep(1000);
                Assert.Contains("Error_APP", Preferences(offline));
            }
            using var shop = new ShopRun();
            using var again = new AppRun(data, shop.Proxy, certFile: shop.CertFile);
            Assert.Contains("kept", shop.Records("AppLogSave", 1)[0]);
        }

        /// <summary>
        /// The stand-in cannot sign the pay data with the shop's key, so no pay SDK is started; the
        /// order check on resume then answers the page.
        /// </summary>
        [Fact]
        public void PayDataFailingItsSignCheckIsNotPaidAndTheOrderCheckOnResumeAnswers()
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            app.Send("{\"JSCallType\":1,\"Data\":{\"PayLogsType\":2,\"OrderId\":\"A1001\",\"Type\":1}}");
            app.WaitFor("[Toast] 支付信息验签失败");
            Assert.Contains("A1001", File.ReadAllText(Path.Combine(shop.Root, "data", "orders.json")));
            app.Send("pause");
            app.Send("resume");
            // The order check on resume answers not paid, with Data "2", the PayLogsType the order
            // was stored with.
            var answer = app.Answer(JSAPPCallType.BothPay);
            Assert.False(answer.IsSuccess);
            Assert.Equal("订单未支付", answer.Message);
            Assert.Equal("2", answer.Data);

            // MarkPaid before the pay request creates W2003 as paid. InitPayInfo then only sets
            // its PayLogsType to 3 and keeps HasPay, so the check after resume answers 支付成功.
            shop.MarkPaid("W2003");
            app.Send("{\"JSCallType\":1,\"Data\":{\"PayLogsType\":3,\"OrderId\":\"W2003\",\"Type\":2}}");
            app.WaitFor("[Toast] 支付信息验签失败");
            app.Send("pause");
            app.Send("resume");
            answer = app.Answer(JSAPPCallType.BothPay);
            Assert.True(answer.IsSuccess);
            Assert.Equal("支付成功", answer.Message);
            // Neither order may reach an Alipay result or a WeChat pay call.
            Assert.DoesNotContain(app.LinesSince(0), line => line.Contains("支付宝返回的支付结果") || line.StartsWith("[WeChat] pay"));
        }

        [Fact]
        public void AllScorePayAnswersItsResult()
        {
            foreach (var paid in new[] { false, true })
            {
                // Paid is static, so it is set for each round and put back to false at the end for
                // later tests. The answer must arrive within ten seconds with IsSuccess equal to
                // Paid.
                Com.Android.Library.AllScorePayTask.Paid = paid;
                var answer = new TaskCompletionSource<RENREDEXResultModel>();
                InProcessApp.OnMain(() => { DependencyService.Get<IYSXPayServices>().Pay(new OrderModel(), answer.SetResult); return true; });
                Assert.Equal(paid, answer.Task.WaitAsync(TimeSpan.FromSeconds(10)).Result.IsSuccess);
            }
            Com.Android.Library.AllScorePayTask.Paid = false;
        }

        [Fact]
        public void AServerErrorCodeShowsItsMessageInTheHud()
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            app.Send("{\"JSCallType\":1,\"Data\":{\"PayLogsType\":2,\"Type\":1}}");
            app.WaitFor("[Toast] 订单号不能为空");
        }

        [Theory]
        [InlineData("PhotoLibrary", "android.intent.action.PICK")]
        [InlineData("Camera", "android.media.action.IMAGE_CAPTURE")]
        [InlineData("PickerMore", "android.intent.action.PICK")]
        public void ThePickedPhotoIsUploadedAndItsUrlAnswered(string type, string action)
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            // Each picker type must start its own intent action. Sending a photo path as the reply
            // must upload the photo and answer a URL whose part after APIUrl serves the same
            // bytes.
            app.Send("{\"JSCallType\":2,\"Data\":{\"Type\":\"" + type + "\",\"Url\":\"" + UploadUrl + "\",\"MaxCount\":1}}");
            app.WaitFor("[Intent] startActivityForResult: " + action);
            var photo = Photo();
            app.Send(photo);
            var answer = app.Answer(JSAPPCallType.Camera);
            Assert.True(answer.IsSuccess);
            var url = (string)answer.Data;
            Assert.StartsWith("https://mobile.shopapp.example/uploads/", url);
            Assert.Equal(File.ReadAllBytes(photo), shop.Get(url.Substring(APIPath.APIUrl.Length)));
        }

        [Fact]
        public void PickerMoreUploadsEachPickedPhotoAndAnswersItsUrl()
        {
            using var shop = new ShopRun();
            using var app = AppRun.AtHome(shop.Proxy, shop.CertFile);
            app.Send("{\"JSCallType\":2,\"Data\":{\"Type\":\"PickerMore\",\"Url\":\"" + UploadUrl + "\",\"MaxCount\":3}}");
            app.WaitFor("[Intent] startActivityForResult: android.intent.action.PICK");
            var photos = new[] { Photo(1), Photo(2), Photo(3) };
            // Three paths sent on one line must give three answers, in the order they were sent.
            app.Send(string.Join(" ", photos));
            foreach (var photo in photos)
            {
                var url = (string)app.Answer(JSAPPCallType.Camera).Data;
                Assert.Equal(File.ReadAllBytes(photo), shop.Get(url.Substring(APIPath.APIUrl.Length)));
            }

            app.Send("{\"JSCallType\":2,\"Data\":{\"Type\":\"PickerMore\",\"Url\":\"http://mobile.shopapp.example/nowhere\",\"MaxCount\":3}}");
            app.WaitFor("[Intent] startActivityForResult: android.intent.action.PICK");
            app.Send(Photo());
            var failed = app.Answer(JSAPPCallType.Camera);
            Assert.False(failed.IsSuccess);
            Assert.Equal("NotFound", failed.Message);
        }

        [Fact]
        public void AWrongSignIsRefused()
        {
            using var shop = new ShopRun();
            var model = new ModelBase<ActiveRecordRequest> { Data = new ActiveRecordRequest { AppVersion = "1.0.0" } };
            model.Sign = APISignHelper.MakeSign(model) + "0";
            APIResult<object> reply = null;
            new HttpRequest().PostT<ModelBase<ActiveRecordRequest>, APIResult<object>>(shop.Url("api/ActiveRecord"), model, r => reply = r, null, null);
            Assert.Equal(1, reply.Code);
            Assert.Equal("签名错误", reply.Message);
            Assert.False(File.Exists(Path.Combine(shop.Root, "data", "ActiveRecord.jsonl")));
        }
    }
}
