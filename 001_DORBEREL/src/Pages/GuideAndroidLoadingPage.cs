/*
 * Builds a swipeable carousel of three full-screen guide pages with no navigation bar. Each page
 * is told its index so it can highlight its own dot and, on the last page, add the entry button.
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
    public class GuideAndroidLoadingPage : CarouselPage
    {
        public GuideAndroidLoadingPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            var service = DependencyService.Get<IDisplayService>();
            var w = service.WidthRequestInInches(service.ScreenWidthInches());
            var h = service.HeightRequestInInches(service.ScreenHeightInches());
            this.WidthRequest = w;
            this.HeightRequest = h;
            List<string> imgs = new List<string>();
            imgs.Add("guide_0");
            imgs.Add("guide_1");
            imgs.Add("guide_2");
            // The index passed in must be below imgs.Count. GuidePage uses it to pick a dot and
            // compares count + 1 with the total to decide whether it is the last page.
            for (int i = 0; i < imgs.Count; i++)
            {
                GuidePage page = new GuidePage(imgs.Count, imgs[i]);
                page.SetCurrentPage(i);
                this.Children.Add(page);
            }
        }

        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();
        }
    }
}
