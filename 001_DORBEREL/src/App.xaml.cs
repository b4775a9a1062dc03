/*
 * Starts the app on a first page, reports usage when the app starts or resumes, and asks the
 * server whether a newer release exists. A platform-specific guide page appears on the first
 * launch of each installed version; otherwise the shared page from configuration is shown. On
 * resume, order status is rechecked and a signed version query runs, and its result goes to
 * CheckVersion. CheckVersion prompts on the main thread, and GoToUpdate then opens a link on iOS
 * or downloads a package on Android. A stored error log is uploaded and deleted once the server
 * accepts it.
 */
using System;
using Xamarin.Forms;
using DORBEREL.Pages;
using Framework.Services;
using DORBEREL.Config;
using DORBEREL.Model;
using DORBEREL.Utils;
using DORBEREL.Manager;
using DORBEREL.Services;
using Newtonsoft.Json;

namespace DORBEREL
{
	public partial class App : Application
	{
		public App()
		{
			InitializeComponent();
			// IsFirstOpenAPP also saves the running version, so it returns true only once per
			// installed version; on other platforms no MainPage is set here.
			if (IsFirstOpenAPP())
			{
				switch (Device.RuntimePlatform)
				{
					case Device.iOS:
						MainPage = new GuideLoadingPage();
						break;
					case Device.Android:
						MainPage = new GuideAndroidLoadingPage();
						break;
				}
			}
			else {
				MainPage = DefaultConfig.page;
			}
		}

		protected override void OnStart()
		{
			UpLoadStatisticsData();
		}

		protected override void OnSleep()
		{
		}

		protected override void OnResume()
		{
			DefaultConfig.page.CheckOrderStatus(null);
			CheckIsNeedUpdataAsync();
			UpLoadStatisticsData();
		}

		/// <summary>
		/// For example, stored "1.2" and running "1.3" returns true and saves "1.3", and a second
		/// launch then returns false; any exception returns false, so the guide is skipped.
		/// </summary>
		bool IsFirstOpenAPP()
		{
			try
			{
				string key = "FirstOpenAPP";
				string version = DependencyService.Get<IDeviceInfoServices>().CurrentVersion().Version;
				if (DependencyService.Get<IStorageService>().Contains(key))
				{
					if (DependencyService.Get<IStorageService>().Get<string>(key) != version)
					{
						DependencyService.Get<IStorageService>().Save(key, version);
						return true;
					}
					else {
						return false;
					}
				}
				else {
					DependencyService.Get<IStorageService>().Save(key, version);
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static bool isExcute = false;

		public static void CheckIsNeedUpdataAsync()
		{
			try
			{
				isExcute = true;
				var model = new ModelBase<object>();
				if (Device.RuntimePlatform == Device.Android)
				{
					model.Data = new
					{
						PlatformType = 30
					};
				}
				else {
					model.Data = new
					{
						PlatformType = 20
					};
				}
				// The sign is made from the model, so Data has to be set before this call.
				model.Sign = APISignHelper.MakeSign(model);
				HttpRequest.AsyncPost<ModelBase<object>, APIResult<APPUpdateModel>>(APIPath.VersionInfo, model, (result) =>
				{
					// Code 0 means success, and the version is checked before the result is stored
					// in DefaultConfig.AppInfo; other codes, and the two failure callbacks, only
					// show a toast.
					if (result.Code == 0)
					{
						CheckVersion(result.Data);
						DefaultConfig.AppInfo = result.Data;
					}
					else
					{
						DependencyService.Get<IProgressHUD>().showToast(result.Message, true);
					}
				}, (obj) =>
				{
					DependencyService.Get<IProgressHUD>().showToast(obj.ToString(), true);
				}, (obj) =>
				{
					DependencyService.Get<IProgressHUD>().showToast(obj.Message, true);
				});
			}
			catch (Exception)
			{

			}
		}

		public static void CheckVersion(APPUpdateModel model)
		{
			string version = model.Version;
			// Versions are compared segment by segment, a missing segment counting as 0, so "1.3"
			// is newer than "1.2.10" and "1.0" equals "1.0.0".
			Version currVersion = DefaultConfig.CurrentAPPInfo.Version.ToVersion();
			Version getVersion = model.Version.ToVersion();
			Device.BeginInvokeOnMainThread(async () =>
			{
				if (currVersion < getVersion)
				{
					// This key holds the last version the user was offered, so an optional update
					// is prompted once per server version while a forced one is prompted on every
					// check.
					string key = "NeedUpateVersion";
					string localVersion = DependencyService.Get<IStorageService>().Get<string>(key);

					if (version == localVersion)
					{
						if (model.ForceUpdate)//強制更新
						{
							// The alert has a single button, so closing it in any way leads to
							// GoToUpdate.
							await Application.Current.MainPage.DisplayAlert("提示", "有新版本发布了，为不影响使用，请前往更新！", "前往").ContinueWith(arg =>
							{
								GoToUpdate(model);
							});
						}
					}
					else if (version != localVersion)
					{
						if (model.ForceUpdate)//強制更新
						{
							await Application.Current.MainPage.DisplayAlert("提示", "有新版本发布了，为不影响使用，请前往更新！", "前往").ContinueWith(arg =>
							{
								GoToUpdate(model);
							});
						}
						else
						{
							await Application.Current.MainPage.DisplayAlert("提示", "有新版本发布了，是否前往更新？", "前往", "取消").ContinueWith(arg =>
							{
								// Result is true only when the accept button was pressed.
								if (arg.Result)
								{
									GoToUpdate(model);
								}
							});
						}
					}
					// Saved after the prompt whatever the user chose, which stops the optional
					// prompt from returning for this version.
					DependencyService.Get<IStorageService>().Save(key, model.Version);
				}
				isExcute = false;
			});
		}

		public static void GoToUpdate(APPUpdateModel model)
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				switch (Device.RuntimePlatform)
				{
					case Device.iOS:
						DependencyService.Get<IDeviceInfoServices>().OpenUrl(model.IosDownUrl);
						break;
					case Device.Android:
						{
							// The package is downloaded under this fixed name, and each progress
							// value is shown on the HUD from the main thread.
							string androidFileName = "dorberel.apk";
							AppUpdateManager.DownLoadAndroidAPK(model.AndroidDownUrl, androidFileName, (pro) =>
							{
								Device.BeginInvokeOnMainThread(() =>
								{
									DependencyService.Get<IProgressHUD>().show("下载进度 " + pro + "%", (int)pro);
								});
							});
							break;
						}
				}
			});
		}


		public static void UpLoadErrorLog()
		{
			try
			{
				string key = "Error_APP";
				if (DependencyService.Get<IStorageService>().Contains(key))
				{
					// The stored text is a JSON UpLoadErrorModel; on Android the phone model is
					// added to the device name before signing.
					var model = JsonConvert.DeserializeObject<UpLoadErrorModel>(DependencyService.Get<IStorageService>().Get<string>(key));
					var md = new ModelBase<UpLoadErrorModel>();
					md.Data = model;
					if (Device.RuntimePlatform == Device.Android)
					{
						model.DeviceName = DefaultConfig.CurrentAPPInfo.DeviceName + " " + DefaultConfig.CurrentAPPInfo.PhoneModel;
					}
					md.Sign = APISignHelper.MakeSign(md);
					HttpRequest.AsyncPost<ModelBase<UpLoadErrorModel>, APIResult<object>>(APIPath.UpLoadError, md, (result) =>
					{
						if (result.Code == 0)
						{
							// The log is removed only on Code 0, so a failed upload leaves it for
							// a later call.
							DependencyService.Get<IStorageService>().Remove(key);
						}
					}, (obj) =>
					{
					}, (obj) =>
					{
					});
				}
			}
			catch (Exception)
			{
			}
		}

		public static void UpLoadStatisticsData()
		{
			try
			{
				// Sends device model, OS SDK, app version and IP; every result is ignored and any
				// exception is swallowed.
				var model = new ModelBase<ActiveRecordRequest>();
				model.Data = new ActiveRecordRequest()
				{
					Device = DependencyService.Get<IDeviceInfoServices>().CurrentVersion().PhoneModel,
					DeviceOS = DependencyService.Get<IDeviceInfoServices>().CurrentVersion().PhoneSDK,
					AppVersion = DependencyService.Get<IDeviceInfoServices>().CurrentVersion().Version,
					Ip = DependencyService.Get<IGetIPServices>().GetIPAddress()
				};
				model.Sign = APISignHelper.MakeSign(model);
				HttpRequest.AsyncPost<ModelBase<ActiveRecordRequest>, APIResult<object>>(APIPath.ActiveRecord, model, (obj) =>
				{
				}, (obj) =>
				{
				}, (obj) =>
				{
				});
			}
			catch (Exception)
			{
			}
		}
	}
}
