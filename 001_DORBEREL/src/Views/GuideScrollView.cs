/*
 * A horizontal scroller that holds one screen-sized image per guide entry, side by side. A
 * translucent entry button on the third screen replaces the app's main page with the configured
 * default page. Page indexes reach subscribers through pageAction only when CurrentPage is called.
 */
using System;
using System.Collections.Generic;
using DORBEREL.Pages;
using DORBEREL.Pages.SharePop;
using Framework.Controls;
using Framework.Services;
using Xamarin.Forms;
namespace DORBEREL.Views
{
    public class GuideScrollView : ScrollView
    {
        public System.Action<int> pageAction;
        private RelativeLayout relative = new RelativeLayout();
        private List<string> imgs = new List<string>();
        public GuideScrollView(List<string> imgs)
        {
            // Keeps the caller's list itself, so InitViews lays out whatever that list holds at
            // construction.
            this.imgs = imgs;
            var service = DependencyService.Get<IDisplayService>();
            var w = service.WidthRequestInInches(service.ScreenWidthInches());
            var h = service.HeightRequestInInches(service.ScreenHeightInches());
            this.WidthRequest = w;
            // Height is the full screen on iOS and 20 less on Android. On other platforms it stays
            // at its default, and the content and images take that value too.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    this.HeightRequest = h;
                    break;
                case Device.Android:
                    this.HeightRequest = h - 20;
                    break;
                default:
                    break;
            }
      
            this.Orientation = ScrollOrientation.Horizontal;
            this.Content = relative;
            // Content width is the screen width times the image count. Example: 3 images on a
            // 375-wide screen give 1125.
            this.relative.WidthRequest = w * imgs.Count;
            this.relative.HeightRequest = this.HeightRequest;
            InitViews();
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }
        private void InitViews()
        {
            for (int i = 0; i < imgs.Count; i++)
            {
                Image image = new Image()
                {
                    Source = imgs[i],
                    WidthRequest = this.WidthRequest,
                    HeightRequest = this.HeightRequest,
                    Aspect = Aspect.AspectFill
                };
                // Image i starts at i * WidthRequest, so each image fills exactly one screen of
                // the scroll.
                relative.Children.Add(image, Constraint.Constant(i * this.WidthRequest), Constraint.Constant(0));
            }
            double componentW = this.WidthRequest * 0.6;
            double componentH = componentW * 0.17;
            DefaultButton btn = new DefaultButton()
            {
                WidthRequest = componentW,
                HeightRequest = componentH
            };
            btn.BorderRadius = (int)componentH / 2;
            btn.Opacity = 0.6;
            btn.BackgroundColor = Color.Black;
            btn.Text = "开启生活";
            btn.TextColor = Color.White;
            btn.BorderWidth = 1;
            btn.BorderColor = Color.White;
            // Adding two screen widths centres the button on the third screen, whatever the image
            // count. Example: a width of 375 gives 750 + (375 - 225) / 2 = 825.
            double componentX = this.WidthRequest * 2 + (this.WidthRequest - btn.WidthRequest) / 2;
            // The button sits 170 units above the bottom, as on GuidePage.
            double componentY = this.HeightRequest - 170;
            this.relative.Children.Add(btn, Constraint.Constant(componentX), Constraint.Constant(componentY));

            btn.Clicked += (sender, e) =>
            {
                Application.Current.MainPage = Config.DefaultConfig.page;
            };
        }
        /// <summary>
        /// Forwards the index to pageAction and does nothing when no handler is set.
        /// </summary>
        public void CurrentPage(int page)
        {
            this.pageAction?.Invoke(page);
        }
    }
}
