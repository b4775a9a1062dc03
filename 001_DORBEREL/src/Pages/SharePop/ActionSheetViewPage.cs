/*
 * A transparent modal page that slides a two-option sheet up over a caller page. A transparent tap
 * area and a 40% black dimming layer cover the screen, and the sheet starts at the bottom edge
 * until ShowActivityView animates it in. Every close path sets isHidden first so only one close
 * runs: a tap on the dimmed area, a choice in the sheet, or HiddenActivityView. Each path then
 * plays the sheet's hide animation, waits hiddenTime, pops the modal from the caller page and
 * drops the background view. An instance cannot close again once closed.
 */
using System;
using System.Threading.Tasks;
using Framework.Services;
using Xamarin.Forms;
namespace DORBEREL.Pages.SharePop
{
    #region 分享功能简介
    /// <summary>
    /// 分享功能简介
    /// ActionSheetViewPage 作为ContentPage
    /// ActionSheetView 作为ContentView
    /// 点击透明空白区域使用 HiddenActivityView 方法隐藏分享功能
    /// 调用 ShowActivityView 方法直接模态跳转 ActionSheetViewPage 实现底部弹出分享菜单
    /// </summary>
    #endregion
    public class ActionSheetViewPage : ContentPage
    {
        private RelativeLayout relative = new RelativeLayout();
        /// <summary>
        /// This is the page whose Navigation pushes this modal and later pops it.
        /// </summary>
        private ContentPage fromPage;
        /// <summary>
        /// The timing and margin fields are copied into the sheet only during construction, so
        /// changing them afterwards does not affect it.
        /// </summary>
        public uint showTime = 300;
        public uint hiddenTime = 300;
        public Color defaultBgColor = Color.FromRgb(242, 242, 242);
        public double marginLeft = 10;
        public double marginMiddle = 15;
        Action<ActionSheetViewRetunType, ActionSheetViewPage> actionCallBack;
        private ContentView bgView { get; set; }
        private ActionSheetView activity;
        /// <summary>
        /// Never reset, so after the first close every further close request returns at once.
        /// </summary>
        private bool isHidden = false;
        public ActionSheetViewPage(ContentPage page, string leftImg, string leftName, string rightImg, string rightName, Action<ActionSheetViewRetunType, ActionSheetViewPage> action)
        {
            var service = DependencyService.Get<IDisplayService>();
            var w = service.WidthRequestInInches(service.ScreenWidthInches());
            var h = service.HeightRequestInInches(service.ScreenHeightInches());
            this.WidthRequest = w;
            this.HeightRequest = h;
            this.fromPage = page;
            this.Content = relative;
            initBgView();
            initActiviyView(leftImg, leftName, rightImg, rightName, action);
            this.BackgroundColor = Color.Transparent;
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();

        }
        private void initBgView()
        {
            this.bgView = new ContentView()
            {
                WidthRequest = this.WidthRequest,
                HeightRequest = this.HeightRequest,
                BackgroundColor = Color.Transparent
            };

            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    // On Android the tap area is 20 units shorter than the page.
                    this.bgView.HeightRequest -= 20;
                    break;
                default:
                    break;
            }
            this.relative.Children.Add(this.bgView, Constraint.Constant(0), Constraint.Constant(0));
            TapGestureRecognizer recognizer = new TapGestureRecognizer();
            // Tapping outside the sheet closes the page without invoking the caller's callback.
            recognizer.Tapped += async (sender, e) =>
            {
                if (this.isHidden) return;
                this.isHidden = true;
                this.activity.HiddenActivityView();
                // Waiting hiddenTime lets the hide animation finish before the page is popped
                // without animation.
                await Task.Delay((int)this.activity.hiddenTime);
                await this.fromPage.Navigation.PopModalAsync(false);
                this.ReleaseItems();
            };
            this.bgView.GestureRecognizers.Add(recognizer);
            // The dimming layer is added after the tap area but is InputTransparent, so taps pass
            // through it to bgView.
            ContentView content = new ContentView()
            {
                WidthRequest = this.WidthRequest,
                HeightRequest = this.HeightRequest,
                BackgroundColor = Color.Black,
                Opacity = 0.4,
                InputTransparent = true
            };
            this.relative.Children.Add(content, Constraint.Constant(0), Constraint.Constant(0));
        }

        private void initActiviyView(string leftImg, string leftName, string rightImg, string rightName, Action<ActionSheetViewRetunType, ActionSheetViewPage> action)
        {
            this.actionCallBack = action;
            // The choice is passed to the caller, together with this page, before the hide
            // animation starts. The rest of the close then runs asynchronously.
            this.activity = new ActionSheetView(this.WidthRequest, leftImg, leftName, rightImg, rightName, async (type, obj) => {
                if (this.isHidden) return;
                this.isHidden = true;
                actionCallBack.Invoke(type,this);
                obj.HiddenActivityView();
                await Task.Delay((int)obj.hiddenTime);
                await this.fromPage.Navigation.PopModalAsync(false);
                this.ReleaseItems();
            });
            this.activity.showTime = this.showTime;
            this.activity.hiddenTime = this.hiddenTime;
            this.activity.marginLeft = this.marginLeft;
            this.activity.marginMiddle = this.marginMiddle;
            // On iOS the first OnPlatform action sets the offset to 0, so the sheet starts exactly
            // at page height; elsewhere it starts 20 units higher.
            double BatteryBar = 20;
            Device.OnPlatform(
                 () =>
                 {
                     BatteryBar = 0;
                 }, null, null);

            relative.Children.Add(this.activity, Constraint.Constant(0), Constraint.Constant(this.HeightRequest - BatteryBar));
        }
        public void ShowActivityView()
        {
            // Push and show are posted to the main thread. The push is not awaited, so the show
            // animation is started right after the push is requested.
            Device.BeginInvokeOnMainThread(() => {
                this.fromPage.Navigation.PushModalAsync(this, false);
                this.activity.ShowActivityView();
            });
          
        }
        /// <summary>
        /// Being async void, this close cannot be awaited by callers.
        /// </summary>
        public async void HiddenActivityView()
        {
            if (this.isHidden) return;
            this.isHidden = true;
            this.activity.HiddenActivityView();
            await Task.Delay((int)this.activity.hiddenTime);
            await this.fromPage.Navigation.PopModalAsync(false);
            // Clears the background view the same way ReleaseItems does on the other close paths.
            this.bgView.Content = null;
            this.bgView = null;

        }

        /// <summary>
        /// Leaves bgView null, so it can run only once per page; the isHidden check ensures that.
        /// </summary>
        private void ReleaseItems()
        {
            this.bgView.Content = null;
            this.bgView = null;

        }

    }
}
