/*
 * Hosts a FormsWebView that loads the mobile site and acts as the native bridge for it. Pages send
 * JSON through the registered "APPCall" callback, and RegisterFunction reads each message's
 * JSCallType and dispatches it to the payment, WeChat login, share, camera, cache, version and
 * error-log handlers. Every handler answers by filling a JSCallBackBaseModel, signing it with
 * JSSignHelper and passing the serialized JSON to APPCallBack, which injects it into the page.
 * Connectivity changes and some navigation errors swap the web view for a PageErrorView and set
 * isNeedReload. When the home page finishes loading, it runs the install check, the error-log
 * upload and any deferred push URL. TmpOrderId carries the order from a payment into the status
 * check that follows it.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using Framework.WebView;
using Framework.Utils;
using DORBEREL.Utils;
using Newtonsoft.Json;
using DORBEREL.Model;
using Framework.Services;
using System.Net;
using DORBEREL.DependService;
using DORBEREL.Model.AliPay;
using DORBEREL.Enum;
using Framework.Controls;
using DORBEREL.Pages.SharePop;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Extensions;
using DORBEREL.Manager;
using Plugin.Connectivity;
using DORBEREL.Services;
using DORBEREL.Config;

namespace DORBEREL
{
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Set by BothPay's verification callback when the request carries an order id.
        /// CheckOrderStatus returns early while it is empty and resets it to "" right after
        /// posting, so each payment leads to at most one server status check.
        /// </summary>
        public static string TmpOrderId = "";
        /// <summary>
        /// Set when the page goes offline on appearing or hits a handled navigation error. The
        /// connectivity handler reloads the web view only while this is true, then flips it back to
        /// false.
        /// </summary>
        bool isNeedReload = false;

        /// <summary>
        /// Assigned in the constructor after the web view is placed. The connectivity and
        /// navigation handlers that toggle it rely on the constructor having run to that point.
        /// </summary>
        PageErrorView errView = null;

        /// <summary>
        /// Holds a push URL that arrived while the app status was Closed. The progress callback
        /// loads it once the home page is fully loaded, then clears it.
        /// </summary>
        string TmpOpenUrl = null;
        /// <summary>
        /// References the share popup while it is shown. It is set after the push completes and
        /// cleared by the popup's own callback.
        /// </summary>
        SharePopupPage TmpShare = null;
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Offline on appearing: the error view replaces the web view and a reload is flagged
            // for when the connection returns. The update check below is skipped in this case.
            if (CrossConnectivity.Current.IsConnected == false)
            {
                errView.IsVisible = true;
                errView.IsHidden(false);
                errView.SetType(PageErrorType.NetWorkError);
                web.IsVisible = false;
                isNeedReload = true;
                return;
            }
            App.CheckIsNeedUpdataAsync();






        }
        /// <summary>
        /// Field initializers run before the constructor body, so every callback registered there
        /// can already use this instance.
        /// </summary>
        FormsWebView web = new FormsWebView();

        public MainPage()
        {
            InitializeComponent();

            this.BackgroundColor = Color.Black;

            // A push that opens the app from Closed cannot be loaded yet because the home page has
            // not loaded. The URL is therefore parked in TmpOpenUrl. In any other state it is
            // loaded at once.
            DependencyService.Get<IAliPushServices>().OpenUrl((status, url) => {
                if (status == APPStatusEnum.Closed)
                {
                    TmpOpenUrl = url;
                }
                else
                {
                    web.WebLoadUrl(url);
                }
            });

            // On Android this wires the hardware back button to web history; other platforms do
            // nothing.
            InitItems();


            // On iOS a black 20-high label fills rootGrid row 1 as a top spacer. For a 375 by 812
            // screen the top spacer becomes 35 high, and a second 34-high label fills row 4. The
            // grid rows used here are 1 for the top spacer, 2 for the error view, 3 for the web
            // view and 4 for the bottom spacer.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    {
                        Label label = new Label()
                        {
                            HeightRequest = 20,
                            BackgroundColor = Color.Black,

                        };
                        if (DefaultConfig.ScreenWidth == 375 && DefaultConfig.ScreenHeight == 812)
                        {
                            label.HeightRequest = 35;
                            Label label2 = new Label()
                            {
                                HeightRequest = 34,
                                BackgroundColor = Color.Black,

                            };
                            rootGrid.Children.Add(label2, 0, 4);
                        }
                        rootGrid.Children.Add(label, 0, 1);
                    }
                    break;
                default:
                    break;
            }

            //网络通知
            CrossConnectivity.Current.ConnectivityChanged += (sender, e) =>
            {

                // Losing the connection always shows the network error. Regaining it hides the
                // error view in every case, and reloads the page only when a reload was flagged.
                if (e.IsConnected == false)
                {
                    errView.IsVisible = true;
                    errView.IsHidden(false);
                    errView.SetType(PageErrorType.NetWorkError);
                    web.IsVisible = false;
                }
                else
                {
                    if (isNeedReload)
                    {
                        web.WebReload();
                        // This turns the flag from true to false, so a later reconnect without a
                        // new error does not reload the page again.
                        isNeedReload = !isNeedReload;
                    }
                    errView.IsVisible = false;
                    errView.IsHidden(true);
                    web.IsVisible = true;
                }
            };

 
            web.ContentType = WebViewContentType.Html;

            web.Uri = "https://mobile.shop.example/";


            // The web view goes in row 3 and the error view in row 2, matching the spacer rows
            // added for iOS above.
            rootGrid.Children.Add(web, 0, 3);


            errView = new PageErrorView(web);
            errView.IsVisible = false;
            rootGrid.Children.Add(errView, 0, 2);

            // This must run after `web` exists, because it registers the "APPCall" bridge on it.
            RegisterFunction();


            // While progress is below 1, an indefinite HUD (-1) is shown only when
            // DefaultConfig.TmpUrl contains the site root, so outside pages load without it. At
            // exactly 1 the HUD is dismissed. If the loaded URL is the root itself or the root
            // plus "#/home", the home-page steps run. For example, root+"#/home" triggers them,
            // while root+"#/cart" only dismisses the HUD.
            web.ProgessCallBack((process) => {
                if (process < 1)
                {
                    if (DefaultConfig.TmpUrl.Contains("https://mobile.shop.example/"))
                    {
                        DependencyService.Get<IProgressHUD>().show("", -1);
                    }
                }
                else if (process == 1)
                {
                    DependencyService.Get<IProgressHUD>().dismiss();
                    if (DefaultConfig.TmpUrl == "https://mobile.shop.example/" || DefaultConfig.TmpUrl == "https://mobile.shop.example/" + "#/home")
                    {
                        IsInstallSoft();

                        App.UpLoadErrorLog();

                        // The deferred push URL is loaded once and then cleared, so later visits
                        // to the home page do not open it again.
                        if (!string.IsNullOrEmpty(TmpOpenUrl))
                        {
                            web.WebLoadUrl(TmpOpenUrl);
                            TmpOpenUrl = null;
                        }
                    }
                }

                


            });

            web.NavigationErrored += (eventObj) => {
                // Only these two error codes switch to the error view and flag a reload. Any other
                // navigation error leaves the web view visible.
                if (eventObj.Code == -1009 || eventObj.Code == -1005)
                {

                    errView.SetType(PageErrorType.WebLoadError);
                    errView.IsVisible = true;
                    errView.IsHidden(false);
                    web.IsVisible = false;
                    isNeedReload = true;
                }
            };



            // Records every URL the web view loads into DefaultConfig.TmpUrl, which the progress
            // callback above compares against the site root.
            web.LoadUrl((obj) => {
                DefaultConfig.TmpUrl = obj;
                
            });

        }

        private void InitItems()
        {
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    {
                        AndroidPressBack();
                    }
                    break;
                default:
                    break;
            }
        }


        private void AndroidPressBack()
        {
            // When the service reports `true` for a back press, the web view steps back in its own
            // history.
            DependencyService.Get<IAndroidBackPressedServices>().OnBackPressed((back) => {
                if (back)
                {
                    web.WebGoBack();
                }


            });
        }


        /// <summary>
        /// Sends a reply to the page by calling its global APPCallBack function with the JSON as a
        /// single-quoted JS string. Backslashes must be doubled before quotes are escaped; in the
        /// other order, the backslash added to each quote would be doubled too. For example,
        /// {"m":"it's"} becomes APPCallBack('{"m":"it\'s"}'). A null argument becomes an empty
        /// string. The work is posted to the main thread, so callers on network callback threads
        /// can use this directly.
        /// </summary>
        void APPCallBack(string json)
        {
            Device.BeginInvokeOnMainThread(() => {

                var escapedJson = (json ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
                var sendJsFunc = $"APPCallBack('{escapedJson}')";
                web.InjectJavascript(sendJsFunc);

            });
        }

        /// <summary>
        /// Asks the server whether TmpOrderId has been paid, sending back.Data as PayLogsType
        /// (empty when back or its Data is missing). On Code 0 with no `back`, it builds a BothPay
        /// reply from the server's HasPay, PayLogsType and Message. A `back` passed in from a
        /// payment SDK callback is forwarded as it is. A non-zero code only shows the error, and no
        /// reply reaches the page.
        /// </summary>
        public void CheckOrderStatus(JSCallBackBaseModel<string> back)
        {
            if (string.IsNullOrEmpty(TmpOrderId))
            {
                return;
            }

            string PayLogsType = "";
            if (back!=null && !string.IsNullOrEmpty(back.Data))
            {
                PayLogsType = back.Data;
            }
            ModelBase<Object> model = new ModelBase<Object>();
            model.Data = new
            {
                OrderId = TmpOrderId,
                PayLogsType = PayLogsType
            };
            model.Sign = APISignHelper.MakeSign<Object>(model);

            HttpRequest.AsyncPost<ModelBase<Object>, APIResult<ExecuteOrderResult>>(APIPath.CheckOrderHasPay, model, (APIResult<ExecuteOrderResult> result) => {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (result.Code == 0)
                    {
                        if (result.Data.HasPay)
                        {
                            if (back == null)
                            {
                                back = new JSCallBackBaseModel<string>();
                                back.JSCallType = JSAPPCallType.BothPay;
                                back.Data = result.Data.PayLogsType.ToString();
                                back.Success("支付成功");
                                back.Sign = JSSignHelper.MakeSign<string>(back);
                            }
                           
                        }
                        else
                        {
                            if (back == null)
                            {
                                back = new JSCallBackBaseModel<string>();
                                back.JSCallType = JSAPPCallType.BothPay;
                                back.Data = result.Data.PayLogsType.ToString();
                                back.Failed(result.Data.Message);
                                back.Sign = JSSignHelper.MakeSign<string>(back);
                            }
                        }
                        string json = JsonConvert.SerializeObject(back);
                        APPCallBack(json);
                    }
                    else
                    {
                        DependencyService.Get<IProgressHUD>().showError(result.Message);
                    }
                });
                    
            }, (httpCode) => {
                DependencyService.Get<IProgressHUD>().showError(httpCode.ToString());
            }, (ex) => {
                DependencyService.Get<IProgressHUD>().showError(ex.Message);
            });
            // The order id is cleared as soon as the request starts, not in the response. The
            // response works from the anonymous object already built above.
            TmpOrderId = "";
        }
        void WeChatLogin()
        {
            // The service hands back either the fixed not-installed text or an authorization code.
            // Only the code is passed on to GetWXUserInfo.
            DependencyService.Get<DORBEREL.Services.IWeChatServices>().WeChatLogin((str) => {
                if (str == "没有安装微信")
                {
                    DisplayAlert("提示","没有安装微信！","OK");
                }
                else
                {
                    GetWXUserInfo(str);
                }

            });
        }



        /// <summary>
        /// Exchanges the authorization code for an access token on WeChat's OAuth endpoint, then
        /// fetches the user's profile. Both requests use the blocking Get. A reply is always sent
        /// to the page. It succeeds with the profile, fails with errmsg when the token response has
        /// errcode, and fails with "失败" on any exception or a null profile. Signing and sending run
        /// on the main thread.
        /// </summary>
        void GetWXUserInfo(string code)
        {
            JSCallBackBaseModel<WXUserInfoModel> model = new JSCallBackBaseModel<WXUserInfoModel>();
            model.JSCallType = JSAPPCallType.WeChatLogin;

            string url = $"https://api.weixin.qq.com/sns/oauth2/access_token?appid=YOUR_WECHAT_APP_ID&secret=YOUR_WECHAT_APP_SECRET&code={ code }&grant_type=authorization_code";


            try
            {
                HttpRequest netWork = new HttpRequest();
                Dictionary<string, string> backResult = netWork.Get<Dictionary<string, string>>(url);
                // A response without "errcode" counts as success, so it must contain access_token
                // and openid. If either is missing, GetUserInfo throws when it indexes the
                // dictionary, outside its own try. The catch below then turns that into a failed
                // reply.
                if (backResult.ContainsKey("errcode") == false)
                {
                    model.Data = GetUserInfo(backResult);
                    if (model.Data != null)
                    {
                        model.Success("获取个人信息成功");
                    }
                    else
                    {
                        model.Failed("失败");
                    }
                }
                else
                {
                    model.Failed(backResult["errmsg"]);
                }
            }
            catch (Exception ex)
            {
                model.Failed("失败");
            }


            Device.BeginInvokeOnMainThread(()=> {
                model.Sign = JSSignHelper.MakeSign(model);
                var json = JsonConvert.SerializeObject(model);
                APPCallBack(json);
            });

        }

        /// <summary>
        /// Request failures return null, which the caller reports as failure. The dictionary
        /// lookups in the URL run before the try, so missing keys propagate to the caller.
        /// </summary>
        WXUserInfoModel GetUserInfo(Dictionary<string, string> dic)
        {
            string url = $"https://api.weixin.qq.com/sns/userinfo?access_token={ dic["access_token"] }&openid={ dic["openid"] }";

            HttpRequest netWork = new HttpRequest();
            try
            {
                return netWork.Get<WXUserInfoModel>(url);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs wholly on the main thread. A successful clear reports success and shows an alert,
        /// and an exception reports failure. Either way, the reply is injected before WebReload, so
        /// the page receives it before it reloads.
        /// </summary>
        void ClearWebCache()
        {
            Device.BeginInvokeOnMainThread(() => {
                JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>();
                back.JSCallType = JSAPPCallType.ClearWebViewCache;

                try
                {
                    web.WebClearCache();
                    back.Success("成功");
                    DisplayAlert("提示", "已清理缓存", "OK");
                }
                catch (Exception ex)
                {
                    back.Failed("失败");
                }
               
                back.Sign = JSSignHelper.MakeSign(back);
                APPCallBack(JsonConvert.SerializeObject(back));
                web.WebReload();
            });
        }

        /// <summary>
        /// Replies with the installed version string as Data when it is non-empty. An empty version
        /// reports failure with no Data.
        /// </summary>
        void CheckAPPVersion()
        {
            AppInfo version = DependencyService.Get<IDeviceInfoServices>().CurrentVersion();

            JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>();
            back.JSCallType = JSAPPCallType.CheckVersion;
            if (version.Version.Length > 0)
            {
                back.Success("成功");
                back.Data = version.Version;
            }
            else
            {
                back.Failed("失败");
            }
            back.Sign = JSSignHelper.MakeSign(back);
            APPCallBack(JsonConvert.SerializeObject(back));
        }





        #region Api APP 升级

        /// <summary>
        /// 更新版本
        /// </summary>
        /// <param name="model"></param>
        void NeedUpdateAppVersion(APPUpdateModel model)
        {

            // The dispatcher passes DefaultConfig.AppInfo, so nothing happens until that has been
            // set.
            if (model == null)
            {
                return;
            }
            ModelBase<object> netModel = new ModelBase<object>();
            netModel.Data = new
            {
                ApplicationId = 20
            };

            // The request body is only the fixed ApplicationId; the server's answer replaces
            // DefaultConfig.AppInfo below.
            netModel.Sign = APISignHelper.MakeSign(netModel);

            DependencyService.Get<IProgressHUD>().show("", -1);
            HttpRequest.AsyncPost<ModelBase<object>, APIResult<APPUpdateModel>>(APIPath.VersionInfo, netModel, (result) => {
                Device.BeginInvokeOnMainThread(() => {
                    DependencyService.Get<IProgressHUD>().dismiss();
                    if (result.Code == 0)
                    {
                        DefaultConfig.AppInfo = result.Data;
                        // A prompt appears only when the server's version equals the one passed in
                        // and ToVersion ranks the installed version lower. For example, with
                        // passed 1.2.0, server 1.2.0 and installed 1.1.5, the user is asked; with
                        // 1.2.0 installed, the "already latest" toast shows. If the server's
                        // version differs from the passed one, nothing is shown.
                        if (DefaultConfig.AppInfo.Version == model.Version)
                        {
                            if (DefaultConfig.CurrentAPPInfo.Version.ToVersion() < model.Version.ToVersion())
                            {
                                // The continuation runs after the user answers, possibly off the
                                // main thread. GoToUpdate posts its own work to the main thread
                                // for that reason.
                                DisplayAlert("提示", "有新版本发布了，是否前往更新？", "前往", "取消").ContinueWith(arg => {
                                    if (arg.Result)
                                    {
                                        GoToUpdate(model);
                                    }
                                });
                            }
                            else
                            {
                                DependencyService.Get<IProgressHUD>().showToast("已经是最新版本!", true);
                            }
                        }

                    }
                    else
                    {
                        DependencyService.Get<IProgressHUD>().showToast(result.Message, true);
                    } });
            }, (httpcode) => {
                DependencyService.Get<IProgressHUD>().showToast(httpcode.ToString(), true);
            }, (ex) => {
                DependencyService.Get<IProgressHUD>().showToast(ex.Message, true);
            });
        }

        /// <summary>
        /// On iOS this opens the IosDownUrl link. On Android it downloads the package from
        /// AndroidDownUrl under a fixed file name and shows each percent in the HUD. The HUD is
        /// dismissed only when the percent equals exactly 100. Other platforms do nothing.
        /// </summary>
        void GoToUpdate(APPUpdateModel model)
        {
            Device.BeginInvokeOnMainThread(() => {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        {
                            DependencyService.Get<IDeviceInfoServices>().OpenUrl(model.IosDownUrl);
                        }
                        break;
                    case Device.Android:
                        {
                            string fileName = "dorberel.apk";
                            AppUpdateManager.DownLoadAndroidAPK(model.AndroidDownUrl, fileName, (percent) => {
                                Device.BeginInvokeOnMainThread(() => {
                                    DependencyService.Get<IProgressHUD>().show("下载进度 " + percent + "%", (int)percent);
                                    if (percent == 100)
                                    {
                                        DependencyService.Get<IProgressHUD>().dismiss();
                                    }
                                });
                            });
                        }
                        break;
                    default:
                        break;
                }
            });


            

        }

        #endregion

        #region 网页调用APP

        /// <summary>
        /// 是否装了APP
        /// </summary>
        void IsInstallSoft()
        {
            // Reports which apps are installed, currently only "weixin". The reply is always
            // marked successful. It is sent whenever the home page finishes loading and also on
            // request from the page.
            JSCallBackBaseModel<List<NeedInstallApp>> back = new JSCallBackBaseModel<List<NeedInstallApp>>();

            back.JSCallType = JSAPPCallType.IsInstallSoft;
            back.Data = new List<NeedInstallApp>();

            back.Success("成功");

            NeedInstallApp weixin = new NeedInstallApp();
            weixin.Name = "weixin";
            weixin.IsInstall = DependencyService.Get<IWeChatServices>().IsInstalledWechat();

            back.Data.Add(weixin);

            back.Sign = JSSignHelper.MakeSign(back);
            string result = JsonConvert.SerializeObject(back);
            APPCallBack(result);
        }

        /// <summary>
        /// 支付宝或微信网络支付
        /// </summary>
        /// <param name="model"></param>
        void BothPay(JSCallPayModel model)
        {
            // Payment flow: ask the server's PayInfo endpoint for signed payment data for the
            // order and log type. Pass that data through the RSA verify service, then deserialize
            // the verified payload into PayReturnModel and branch on model.Type. Each branch turns
            // its SDK result into a signed BothPay reply and hands it to CheckOrderStatus. That
            // method forwards the reply after the server check.
            InitPayInfoRequest jsonsendModel = new InitPayInfoRequest() {
                PayLogsType = model.PayLogsType,
                OrderId = model.OrderId
            };
            

            ModelBase<InitPayInfoRequest> netModel = new ModelBase<InitPayInfoRequest>();
            netModel.Data = jsonsendModel;
            netModel.Sign = APISignHelper.MakeSign(netModel);

            // The HUD is dismissed in the response callback, before verification starts.
            DependencyService.Get<IProgressHUD>().show("",-1);
            HttpRequest.AsyncPost<ModelBase<InitPayInfoRequest>, APIResult<string>>(APIPath.PayInfo, netModel, (result) => {
                DependencyService.Get<IProgressHUD>().dismiss();
                if (result.Code == 0)
                {
                    // result.Data is checked with the two key strings given here. The verified
                    // text arrives as `reslut` and is what every payment branch below
                    // deserializes.
                    DependencyService.Get<IRSAVerifyServices>().RSAVerify(result.Data,
                        "YOUR_RSA_PRIVATE_KEY_XML",
                        "<RSAKeyValue><Modulus>uHHtXvzrDgUcYibjAzkN9XxN/0kLYcUUCAeoGh739lrRoDQO4dNHzUVfCWDTKm15ijGYpFkEmLmPgfTYRh7v8UAG/cof3IRIOUymCKQ9Yb+6H5rPnD7qdtlfBtGoAhDWHkAiplkGfoc8s3lgYGcWOmXJG2ngCXzsb3/x0QtUdO0=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>",
                        (isSuccess,reslut) => {
                            // Stores the order for CheckOrderStatus, which each branch's SDK
                            // callback calls once payment finishes.
                            if (!string.IsNullOrEmpty(model.OrderId))
                            {
                                TmpOrderId = model.OrderId;

                            }

                            if (!isSuccess)
                            {
                                DependencyService.Get<IProgressHUD>().showError("支付信息验签失败");
                                return;
                            }

                            // Alipay: SendString goes straight to the SDK. Any resultStatus other
                            // than Success becomes a failed reply carrying the SDK's memo.
                            if (model.Type == PayEnum.AliPay)
                            {
                                PayReturnModel payModel = JsonConvert.DeserializeObject<PayReturnModel>(reslut);

                                DependencyService.Get<IAliPayServices>().Pay(payModel.SendString, (parResult) => {
                                    JSCallBackBaseModel<string> send = new JSCallBackBaseModel<string>();
                                    send.JSCallType = JSAPPCallType.BothPay;
                                    send.Data = model.PayLogsType.ToString();
                                    if (parResult.resultStatus != AliPayResultCode.Success)
                                    {
                                        send.Failed(parResult.memo);
                                    }
                                    else
                                    {
                                        send.Success("支付成功");
                                    }
                                    send.Sign = JSSignHelper.MakeSign(send);
                                    CheckOrderStatus(send);
                                });
                            }
                            else if (model.Type == PayEnum.WeChatPay)
                            {
                                PayReturnModel payModel = JsonConvert.DeserializeObject<PayReturnModel>(reslut);

                                // WeChat Pay first places the unified order itself with a blocking
                                // POST of SendString. It then hands the parsed result to the
                                // WeChat SDK.
                                HttpRequest _net = new HttpRequest();
                                string payResult = _net.Post("https://api.mch.weixin.qq.com/pay/unifiedorder", payModel.SendString, "");

                                // Every "xml" in the response is replaced with the model name, so
                                // the root element matches the class XmlUtility maps to. For
                                // example, <xml><return_code>… becomes
                                // <WxPayResultModel><return_code>….
                                var wxResultModel = XmlUtility.ToEntity<WxPayResultModel>(payResult.Replace("xml", "WxPayResultModel"));

                                // Both codes must equal "SUCCESS" before the app payment starts.
                                // Otherwise only an error is shown, and CheckOrderStatus is not
                                // called for this order.
                                if (wxResultModel.return_code== "SUCCESS" && wxResultModel.result_code == "SUCCESS")
                                {
                                    DependencyService.Get<IWxPayService>().Pay(wxResultModel, (wxPayResult) => {
                                        JSCallBackBaseModel<string> send = new JSCallBackBaseModel<string>();
                                        send.JSCallType = JSAPPCallType.BothPay;
                                        send.Data = model.PayLogsType.ToString();
                                        if (wxPayResult.code == "SUCCESS")
                                        {
                                            send.Success(wxPayResult.memo);
                                        }
                                        else
                                        {
                                            send.Failed(wxPayResult.memo);
                                        }
                                        send.Sign = JSSignHelper.MakeSign(send);
                                        CheckOrderStatus(send);
                                    });
                                }
                                else
                                {
                                    DependencyService.Get<IProgressHUD>().showError("微信支付下单失败");
                                }
                            }
                            else if (model.Type == PayEnum.CcbPay)
                            {
                                // The CcbPay branch passes SendString to ICcbAliPayService and
                                // maps IsSuccess and Message onto the reply.
                                PayReturnModel payModel = JsonConvert.DeserializeObject<PayReturnModel>(reslut);
                                DependencyService.Get<ICcbAliPayService>().Pay(payModel.SendString, (payResult) => {
                                     JSCallBackBaseModel<string> send = new JSCallBackBaseModel<string>();
                                    send.JSCallType = JSAPPCallType.BothPay;
                                    send.Data = model.PayLogsType.ToString();
                                    if (payResult.IsSuccess)
                                    {
                                        send.Success(payResult.Message);
                                    }
                                    else
                                    {
                                        send.Failed(payResult.Message);
                                    }
                                    send.Sign = JSSignHelper.MakeSign(send);
                                    CheckOrderStatus(send);
                                });
                            }
                        });
                }
                else
                {
                    DependencyService.Get<IProgressHUD>().showError(result.Message);
                }
            }, (obj) => {

                DependencyService.Get<IProgressHUD>().showError(obj.ToString());

            }, (ex) => {
                DependencyService.Get<IProgressHUD>().showError(ex.Message);
            });
        }

        /// <summary>
        /// 上传头像
        /// </summary>
        /// <param name="model"></param>
        async void UpLoadHeadImageAsync(CameraImageModel model)
        {
            IMediaPickerService mediaPicker = DependencyService.Get<IMediaPickerService>();

            MediaPickerFile mediaFile = null;
            if (model.Type == "PhotoLibrary")
            {
                if (mediaPicker.IsPhotosSupported)
                {
                    mediaFile = await mediaPicker.SelectPhotoAsync(true, 50);
                }
            }

            // Any Type other than these two leaves mediaFile null, so nothing is uploaded or
            // reported.
            if (model.Type == "Camera")
            {
                if (mediaPicker.IsCameraAvailable)
                {
                    mediaFile = await mediaPicker.TakePhotoAsync(MediaPickerCameraOption.Front, true, 50);
                }
            }

            if (mediaFile != null)
            {
                JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>();

                object arg = new
                {
                    Base64Image = mediaFile.Base64Image
                };
                DependencyService.Get<IProgressHUD>().show("", -1);

                ModelBase<object> sendModel = new ModelBase<object>();
                sendModel.Data = arg;
                sendModel.Sign = APISignHelper.MakeSign(sendModel);


                HttpRequest.AsyncPost<ModelBase<object>, APIResult<string>>(model.Url, sendModel, (result) => {
                    if (result.Code == 0)
                    {
                        DependencyService.Get<IProgressHUD>().dismiss();
                        back.Data = result.Data;
                        back.Sign = JSSignHelper.MakeSign(back);
                        APPCallBack(JsonConvert.SerializeObject(back));
                    }
                    else
                    {
                        DependencyService.Get<IProgressHUD>().showError(result.Message);
                    }
                }, (httpCode) => {
                    DependencyService.Get<IProgressHUD>().dismiss();
                }, (ex) => {
                    DependencyService.Get<IProgressHUD>().dismiss();
                });
            }
        }


        async void ShowWeChatShare(LinkContent shareContent)
        {

            // Left shares to a chat session. Right shares to the timeline, with "100X75" in the
            // image URL replaced by "800X600". Any other choice closes the popup without sharing.
            // The fields are copied into a fresh LinkContent, so the page's shareContent is never
            // modified.
            SharePopupPage share = new SharePopupPage("wx", "微信", "pyq", "朋友圈", (type, popup) => {
                LinkContent content = new LinkContent();
                content.title = shareContent.title;
                content.description = shareContent.description;
                content.webPageUrl = shareContent.webPageUrl;
                content.bText = false;
                content.img = shareContent.img;

                WXScene wxType = WXScene.Session;
                if (type == ActionSheetViewRetunType.Left)
                {
                    wxType = WXScene.Session;
                }
                else if (type == ActionSheetViewRetunType.Right)
                {
                    content.img = content.img.Replace("100X75", "800X600");

                    wxType = WXScene.Timeline;
                }
                else
                {
                    PopupNavigation.PopAsync();
                    TmpShare = null;
                    return;
                }

                DependencyService.Get<DORBEREL.Services.IWeChatServices>().ShareToWeChatLinkContent(wxType, content, (result, msg) => {
                    Device.BeginInvokeOnMainThread(() => {
                        JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>();

                        back.JSCallType = JSAPPCallType.Share;
                        // Result 0 counts as success. The Message set by Success or Failed is then
                        // replaced with the share text or the SDK message.
                        if (result == 0)
                        {
                            back.Success("成功");
                            back.Message = "分享成功";
                        }
                        else
                        {
                            back.Failed("失败");
                            back.Message = msg;
                        }


                        string json = JsonConvert.SerializeObject(back);
                        APPCallBack(json);
                    });

                });
                // The popup closes as soon as the share starts; the reply to the page comes later
                // from the share callback.
                PopupNavigation.PopAsync();
                TmpShare = null;
            });
            // TmpShare is assigned only after the popup has been pushed; the popup's own callback
            // resets it to null.
            await this.Navigation.PushPopupAsync(share);
            TmpShare = share;
        }
        /// <summary>
        /// "PhotoLibrary" and "Camera" pick one image and honour IsCut. "PickerMore" selects up to
        /// MaxCount images and hands them to UpLoadImageManager, whose per-upload result is
        /// forwarded to the page as it is. An unknown Type, a cancelled pick or an unsupported
        /// source leaves mediaFile null, and no reply is sent.
        /// </summary>
        async void Camera(CameraImageModel jsModel)
        {
            IMediaPickerService mediaPicker = DependencyService.Get<IMediaPickerService>();

            JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>();

            MediaPickerFile mediaFile = null;
            if (jsModel.Type == "PhotoLibrary")
            {
                if (mediaPicker.IsPhotosSupported)
                {
                    mediaFile = await mediaPicker.SelectPhotoAsync(jsModel.IsCut, 50);
                }
            }
            else if (jsModel.Type == "Camera")
            {
                if (mediaPicker.IsCameraAvailable)
                {
                    mediaFile = await mediaPicker.TakePhotoAsync(MediaPickerCameraOption.Front, jsModel.IsCut, 50);
                }
            }
            else if (jsModel.Type == "PickerMore")
            {
                IMediaPickerService manyMediaPicker = DependencyService.Get<IMediaPickerService>();

                List<MediaPickerFile> medias = new List<MediaPickerFile>();
                if (manyMediaPicker.IsPhotosSupported)
                {
                    // If photos are unsupported, the empty list created above is still passed to
                    // UpLoadImageManager. Only a null result from SelectMorePhoto skips the
                    // upload.
                    medias = await manyMediaPicker.SelectMorePhoto(jsModel.MaxCount, 80);
                }

                if (medias != null)
                {
                    UpLoadImageManager.ShareInstance().UpLoadImage(medias, jsModel.Url, (upLoadBack) => {
                        APPCallBack(JsonConvert.SerializeObject(upLoadBack));
                    });
                }
                return;
            }

            if (mediaFile != null)
            {
                object arg = new
                {
                    Base64Image = mediaFile.Base64Image
                };
                DependencyService.Get<IProgressHUD>().show("", -1);

                back.JSCallType = JSAPPCallType.Camera;

                // The anonymous object is posted as the body directly, not wrapped in ModelBase.
                // Every path, including HTTP errors and exceptions, ends with a signed Camera
                // reply to the page.
                HttpRequest.AsyncPost<object, APIResult<string>>(jsModel.Url, arg, (result) => {
                    // This endpoint's success code is 100, unlike the 0 that the other requests on
                    // this page check.
                    if (result.Code == 100)
                    {
                        DependencyService.Get<IProgressHUD>().dismiss();
                        back.Success("头像上传成功");
                        back.Data = result.Data;
                    }
                    else
                    {
                        DependencyService.Get<IProgressHUD>().showToast(result.Message, true);
                        back.Failed("头像上传失败");

                    }
                    back.Sign = JSSignHelper.MakeSign(back);
                    APPCallBack(JsonConvert.SerializeObject(back));

                }, (obj) => {
                    DependencyService.Get<IProgressHUD>().dismiss();
                    back.Failed(obj.ToString());
                    back.Sign = JSSignHelper.MakeSign(back);
                    APPCallBack(JsonConvert.SerializeObject(back));
                }, (obj) => {
                    DependencyService.Get<IProgressHUD>().showError(obj.Message);
                    back.Failed(obj.Message);
                    back.Sign = JSSignHelper.MakeSign(back);
                    APPCallBack(JsonConvert.SerializeObject(back));
                });
            }
        }

        void UpLoadMorePicture()
        {

        }
        /// <summary>
        /// Appends the page's errors to the UpLoadErrorModel JSON stored under "Error_APP", or
        /// creates that entry when it is missing. When the key exists, errors are appended only if
        /// the stored string is non-empty. Each err and url is URL-encoded in place on the caller's
        /// objects; for example, "a b" becomes "a+b". Any exception is swallowed, so a bad error
        /// report never reaches the dispatcher's catch.
        /// </summary>
        void SaveError(List<JSErrorModel> errorList)
        {
            try
            {
                string key = "Error_APP";
                if (DependencyService.Get<IStorageService>().Contains(key))
                {
                    string cacheList = DependencyService.Get<IStorageService>().Get<string>(key);
                    if (!string.IsNullOrEmpty(cacheList))
                    {
                        UpLoadErrorModel model = JsonConvert.DeserializeObject<UpLoadErrorModel>(cacheList);

                        foreach (var item in errorList)
                        {
                            item.err = WebUtility.UrlEncode(item.err);
                            item.url = WebUtility.UrlEncode(item.url);
                            model.ErrorList?.Add(item);
                        }

                        var result = JsonConvert.SerializeObject(model);
                        DependencyService.Get<IStorageService>().Save<string>(key, result);
                    }
                }
                else
                {
                    UpLoadErrorModel model = new UpLoadErrorModel();
                    model.ErrorList = new List<JSErrorModel>();
                    foreach (var item in errorList)
                    {
                        item.err = WebUtility.UrlEncode(item.err);
                        item.url = WebUtility.UrlEncode(item.url);
                        model.ErrorList?.Add(item);
                    }

                    string result = JsonConvert.SerializeObject(model);
                    DependencyService.Get<IStorageService>().Save<string>(key, result);
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Data is always the marker "copyString". Success or failure follows the boolean returned
        /// by the device service.
        /// </summary>
        void CopyString(string data)
        {
            JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>();
            back.JSCallType = JSAPPCallType.CopyString;
            back.Data = "copyString";
            if (DependencyService.Get<IDeviceInfoServices>().CopyString(data))
            {
                back.Success("复制成功");
            }
            else
            {
                back.Failed("复制失败");
            }
            back.Sign = JSSignHelper.MakeSign(back);
            string json = JsonConvert.SerializeObject(back);
            APPCallBack(json);
        }

        /// <summary>
        /// The current DeviceId goes into Data in both branches; a null or empty id is reported as
        /// a failure.
        /// </summary>
        void AliPushDeviceId()
        {
            JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>();

            back.JSCallType = JSAPPCallType.PushDeviceId;

            if (!string.IsNullOrEmpty(AliPushConfig.DeviceId))
            {
                back.Data = AliPushConfig.DeviceId;
                back.Success("获取deviceid成功");
            }
            else
            {
                back.Data = AliPushConfig.DeviceId;
                back.Failed("获取deviceid失败");
            }

            back.Sign = JSSignHelper.MakeSign(back);
            string json = JsonConvert.SerializeObject(back);
            APPCallBack(json);
        }


        /// <summary>
        /// Save removes the key and then stores JsonData. Get replies with the stored string as
        /// Data but never calls Success or Failed. Delete removes the key. Save and Delete send no
        /// reply, and a null model is ignored.
        /// </summary>
        void H5CacheData(H5CacheModel model) {
            if (model == null)
            {
                return;
            }
            if (model.Type == H5CacheEnum.Save)
            {
                DependencyService.Get<IStorageService>().Remove(model.Key);
                DependencyService.Get<IStorageService>().Save(model.Key, model.JsonData);
            }
            else if (model.Type == H5CacheEnum.Get)
            {
                string resultJson = DependencyService.Get<IStorageService>().Get<string>(model.Key);

                JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>() {
                    JSCallType = JSAPPCallType.H5Cache,
                    Data = resultJson
                };
                back.Sign = JSSignHelper.MakeSign(back);
                string json = JsonConvert.SerializeObject(back);
                APPCallBack(json);
            }
            else if (model.Type == H5CacheEnum.Delete)
            {
                DependencyService.Get<IStorageService>().Remove(model.Key);
            }
        }



        /// <summary>
        /// Each message is deserialized twice. The first pass into JSCallBaseModel&lt;object&gt;
        /// only reads JSCallType. The second pass uses the concrete Data type for that call.
        /// Unknown types are ignored. The empty catch swallows malformed JSON and exceptions thrown
        /// before a handler's first await, so one bad message does not break the bridge.
        /// </summary>
        void RegisterFunction()
        {
            web.RegisterCallback("APPCall", (obj) =>
            {
                try
                {
                    JSCallBaseModel<object> action = JsonConvert.DeserializeObject<JSCallBaseModel<object>>(obj);
                    
                    switch (action.JSCallType)
                    {
                        case JSAPPCallType.BothPay:
                            {
                                JSCallBaseModel<JSCallPayModel> model = JsonConvert.DeserializeObject<JSCallBaseModel<JSCallPayModel>>(obj);
                                BothPay(model.Data);
                            }
                            break;

                        case JSAPPCallType.Camera:
                            {
                                JSCallBaseModel<CameraImageModel> model = JsonConvert.DeserializeObject<JSCallBaseModel<CameraImageModel>>(obj);
                                Camera(model.Data);
                            }
                            break;

                        case JSAPPCallType.WeChatLogin:
                            {
                                WeChatLogin();
                            }
                            break;

                        case JSAPPCallType.Share:
                            {
                                JSCallBaseModel<LinkContent> model = JsonConvert.DeserializeObject<JSCallBaseModel<LinkContent>>(obj);
                                // Sharing pushes a popup page, so it is posted to the main thread.
                                Device.BeginInvokeOnMainThread(() => {
                                    ShowWeChatShare(model.Data);
                                });
                            }
                            break;

                        case JSAPPCallType.IsInstallSoft:
                            {
                                IsInstallSoft();
                            }
                            break;
                        case JSAPPCallType.ClearWebViewCache:
                            {
                                ClearWebCache();

                            }
                            break;
                        case JSAPPCallType.UpdateAppVersion:
                            {
                                // The stored AppInfo is passed in, so NeedUpdateAppVersion
                                // compares the server's answer with the last known version info.
                                NeedUpdateAppVersion(DefaultConfig.AppInfo);
                            }
                            break;

                        case JSAPPCallType.CheckVersion:
                            {
                                CheckAPPVersion();
                            }
                            break;
                        case JSAPPCallType.JSErrorException:
                            {
                                JSCallBaseModel<List<JSErrorModel>> model = JsonConvert.DeserializeObject<JSCallBaseModel<List<JSErrorModel>>>(obj);
                                SaveError(model.Data);
                            }
                            break;
                        case JSAPPCallType.CopyString:
                            {
                                JSCallBaseModel<string> model = JsonConvert.DeserializeObject<JSCallBaseModel<string>>(obj);
                                CopyString(model.Data);
                            }
                            break;

                        case JSAPPCallType.PushDeviceId:
                            {
                                AliPushDeviceId();
                            }
                            break;
                        case JSAPPCallType.H5Cache:
                            {
                                JSCallBaseModel<H5CacheModel> model = JsonConvert.DeserializeObject<JSCallBaseModel<H5CacheModel>>(obj);
                                H5CacheData(model.Data);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {

                }

            });
        }

        #endregion
    }
}
