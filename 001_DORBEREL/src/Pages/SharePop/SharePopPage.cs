/*
 * Shows the action sheet inside a full-screen popup page from the Rg popup plugin. The page sizes
 * itself to the screen through the display service. It lays a transparent tap mask over
 * everything, which pops the popup, and places the sheet just below the bottom edge. Once the
 * page's appearing animation ends, the sheet slides up. A tap on any sheet button forwards the
 * choice and this page to the caller's callback and slides the sheet away, but does not close the
 * popup itself; SharePopupAnimation fades the page content in and out.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Framework.Services;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Interfaces.Animations;
using System.Threading.Tasks;
using Framework.Controls;

namespace DORBEREL.Pages.SharePop
{
    /// <summary>
    /// Click animation.
    /// </summary>
    public class SharePopupAnimation : IPopupAnimation
    {
        /// <summary>
        /// Content starts invisible so that Appearing can fade it in from zero.
        /// </summary>
        public void Preparing(View content, PopupPage page)
        {
            content.Opacity = 0;
        }

        /// <summary>
        /// Starts a slide down by the content's height and does not wait for it to finish.
        /// </summary>
        public void Disposing(View content, PopupPage page)
        {
            content.TranslateTo(0, content.HeightRequest, 300);
        }

        public async Task Appearing(View content, PopupPage page)
        {

            await content.FadeTo(1, 250);
        }

        public async Task Disappearing(View content, PopupPage page)
        {

            await content.FadeTo(0, 250);
        }
    }

    /// <summary>
    /// Share popup page.
    /// </summary>
    public class SharePopupPage : PopupPage
    {

        /// <summary>
        /// These settings are copied into the sheet once, in initActiviyView, so changing them
        /// afterwards does not reach the sheet.
        /// </summary>
        Action<ActionSheetViewRetunType, SharePopupPage> actionCallBack;
        ActionSheetView activity;
        public uint showTime = 300;
        public uint hiddenTime = 300;
        public Color defaultBgColor = Color.FromRgb(242, 242, 242);
        public double marginLeft = 10;
        public double marginMiddle = 15;
        RelativeLayout relative = new RelativeLayout();

        public SharePopupPage(string leftImg, string leftName, string rightImg, string rightName, Action<ActionSheetViewRetunType, SharePopupPage> action)
        {     
            var display = DependencyService.Get<IDisplayService>();
            double width = display.WidthRequestInInches(display.ScreenWidthInches());
            double height= display.HeightRequestInInches(display.ScreenHeightInches());
            this.WidthRequest = width;
            this.HeightRequest = height;
            this.Content = relative;

            this.Animation = new SharePopupAnimation();

            // The mask is added before the sheet, so the sheet lies above it and gets its own
            // taps. A tap anywhere else pops the top popup with animation, dispatched onto the
            // main thread.
            var mask = new ContentView() { 
                WidthRequest = this.WidthRequest,
                HeightRequest = this.HeightRequest,
                BackgroundColor = Color.Transparent,
            };
            relative.Children.Add(mask, Constraint.Constant(0), Constraint.Constant(0));
            var maskTap = new TapGestureRecognizer();
            mask.GestureRecognizers.Add(maskTap);
            maskTap.Tapped += (sender, e) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    PopupNavigation.PopAsync(true);
                });
            };
            initActiviyView(leftImg,leftName,rightImg,rightName,action);


            BackgroundClicked += (sender, args) =>
            {
            };
            Focused += (sender, args) =>
            {
               
            };
        }

        void initActiviyView(string leftImg, string leftName, string rightImg, string rightName, Action<ActionSheetViewRetunType, SharePopupPage> action)
        {
            actionCallBack = action;
            // The caller's callback runs first, and then the hide slide starts. Nothing awaits
            // this async lambda, so the delay only holds up the lambda itself.
            this.activity = new ActionSheetView(WidthRequest, leftImg, leftName, rightImg, rightName, async (ActionSheetViewRetunType type, ActionSheetView obj) =>
            {
                actionCallBack(type, this);
                obj.HiddenActivityView();
                await Task.Delay((int)obj.hiddenTime);
            });
            // These run after the sheet's constructor has already laid out its controls with its
            // own default margins. As a result they only change the animation durations and the
            // show offset.
            this.activity.showTime = this.showTime;
            this.activity.hiddenTime = this.hiddenTime;
            this.activity.marginLeft = this.marginLeft;
            this.activity.marginMiddle = this.marginMiddle;
            // Placed at y equal to the page height, just off the bottom edge, so the upward
            // translate in ShowActivityView brings it into view.
            relative.Children.Add(this.activity,Constraint.Constant(0),Constraint.Constant(this.HeightRequest));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override Task OnAppearingAnimationEnd()
        {
            // The slide starts only after the page's own fade-in has finished.
            this.activity.ShowActivityView();
            return base.OnAppearingAnimationEnd();

        }

        // Return true if you don't want to close this popup page when a back button is pressed
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            return true;
        }
    }
}
