/*
 * Shows the guide as a single horizontal image scroller with a dot indicator laid over it near the
 * bottom. Both sit in a relative layout sized to the screen. The scroller reports page indexes
 * through its pageAction, and the handler moves the indicator's highlight.
 */
using System;
using System.Collections.Generic;
using DORBEREL.Pages.SharePop;
using DORBEREL.Views;
using Framework.Controls;
using Framework.Services;
using Xamarin.Forms;
namespace DORBEREL.Pages
{
    public class GuideLoadingPage : ContentPage
    {
        GuidePageView pageV;

        RelativeLayout relative = new RelativeLayout();
        public GuideLoadingPage()
        {
            var service = DependencyService.Get<IDisplayService>();
            var w = service.WidthRequestInInches(service.ScreenWidthInches());
            var h = service.HeightRequestInInches(service.ScreenHeightInches());
            this.WidthRequest = w;
            this.HeightRequest = h;
            this.Content = relative;
            InitViews();
        }
        private void InitViews()
        {
            List<string> imgs = new List<string>();
            imgs.Add("guide_0");
            imgs.Add("guide_1");
            imgs.Add("guide_2");
            OniOSView(imgs);
        }

        #region iOS
        private void OniOSView(List<string> imgs)
        {
            GuideScrollView scroll = new GuideScrollView(imgs);
            this.relative.Children.Add(scroll, Constraint.Constant(0), Constraint.Constant(0));
            // The handler reads pageV when it fires, so it uses the indicator assigned just below.
            scroll.pageAction += (obj) =>
                {
                    this.pageV.SetCurrentPage(obj);
                };
            this.pageV = new GuidePageView(imgs.Count);
            // This centres the indicator and puts it 20 units above the bottom. Example: 3 dots
            // make it 35 wide, so on a 375-wide screen x is 170.
            double x = (this.WidthRequest - this.pageV.WidthRequest) / 2;
            double y = this.HeightRequest - this.pageV.HeightRequest - 20;
            if (Device.RuntimePlatform == Device.Android)
            {
                // Android lifts it 20 more, matching the 20 units the scroller loses in height
                // there.
                y -= 20;
            }
            this.relative.Children.Add(this.pageV, Constraint.Constant(x), Constraint.Constant(y));
        }
        #endregion


    }
}
