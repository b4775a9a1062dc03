/*
 * Hosts a FormsWebView under a progress bar and swaps it for an error view when the connection
 * drops or a load fails. The constructor builds the layout from the config and creates one
 * connectivity handler. The page adds that handler in OnAppearing and removes it in
 * OnDisappearing, so changes are watched only while the page is shown. A failed load or an offline
 * appearance sets isNeedReload, and the next reconnect reloads the page once.
 */
using System;
using Framework.Control;
using Framework.Controls;
using Framework.Config;
using Framework.Model;
using Framework.Services;
using Xamarin.Forms;
using Framework.WebView;
using System.Diagnostics;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;

namespace Framework.Pages
{
    public partial class WebDefaultPage : ContentPage
    {
		PageErrorView errView;
		bool isNeedReload = false;
		public FormsWebView web = new FormsWebView();
		/// <summary>
		/// Kept in a field so OnDisappearing removes the same delegate instance that OnAppearing
		/// added.
		/// </summary>
		ConnectivityChangedEventHandler onConnectivityChanged;
		public WebDefaultPage(DefaultWebPageConfig config)
        {
            InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
			InitItems(config);
			onConnectivityChanged = (sender, e) =>
			{
				Debug.WriteLine("是否连接 = " + e.IsConnected);
				if (!e.IsConnected)
				{
					Debug.WriteLine("未连接");
					errView.IsVisible = true;
					errView.IsHidden(false);
                    errView.SetType(PageErrorType.NetWorkError);
					web.IsVisible = false;
				}
				else
				{
					Debug.WriteLine("连接");
					if (isNeedReload)
					{
						web.WebReload();
						// The flag is true at this point, so the toggle clears it; later
						// reconnects only show the page again.
						isNeedReload = !isNeedReload;
					}
					errView.IsVisible = false;
					errView.IsHidden(true);
					web.IsVisible = true;
				}
			};
        }

		protected override void OnAppearing()
		{
			base.OnAppearing();
			CrossConnectivity.Current.ConnectivityChanged += onConnectivityChanged;
			// The event reports only changes, so a page that appears while already offline is put
			// into the error state here.
			if (!CrossConnectivity.Current.IsConnected)
			{
				Debug.WriteLine("无网络");
				errView.IsVisible = true;
				errView.IsHidden(false);
				errView.SetType(PageErrorType.NetWorkError);
				web.IsVisible = false;
				isNeedReload = true;
			}
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			CrossConnectivity.Current.ConnectivityChanged -= onConnectivityChanged;
		}

		void InitItems(DefaultWebPageConfig config)
		{
            errView = new PageErrorView(web);
            errView.IsVisible = false;
			// Grid rows: progress bar 0, iOS status-bar filler 1, error view 2, web view 3.
			rootGrid.Children.Add(errView, 0, 2);

			ProgressBarView pro = new ProgressBarView();
			pro.SetStyle(config.proBgColor,config.proFroColor);
			rootGrid.Children.Add(pro, 0, 0);
			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
					Label label = new Label();
					label.HeightRequest = 20;
					label.BackgroundColor = config.statusbarColor;
                    rootGrid.Children.Add(label, 0, 1);
					break;
			}
			web.ContentType = WebViewContentType.Internet;
			web.Uri = config.url;
			web.ProgessCallBack((process) => {
				Debug.WriteLine("加载进度 = " + process);
				// The progress bar is a UI element, so each update is posted to the main thread.
				Device.BeginInvokeOnMainThread(() => {
					pro.ProgessChange(process);
				});
			});
			rootGrid.Children.Add(web,0,3);

			web.NavigationErrored += eventObj =>
			{
				//webview加载页面失败。参考ErrorCode
				Debug.WriteLine(eventObj.Code + eventObj.ErrorInfo);
				//网络未连接
				if (eventObj.Code == -1009 || eventObj.Code == -1005)
				{
					errView.SetType(PageErrorType.WebLoadError);
                    errView.IsVisible = true;
					errView.IsHidden(false);
					web.IsVisible = false;
					isNeedReload = true;
				}
				if (eventObj.Code == -6)
				{
					//无法与服务器连接
				}
			};
		}
    }
}
