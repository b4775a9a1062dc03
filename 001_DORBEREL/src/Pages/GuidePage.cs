/*
 * One full-screen guide page with an image background and a dot indicator 40 units above the
 * bottom. On the last page only, it adds a translucent rounded button that replaces the app's main
 * page with the configured default page. SetCurrentPage must be called after construction to
 * highlight the dot and decide whether to add the button.
 */
using DORBEREL.Views;
using Framework.Controls;
using Framework.Services;
using Xamarin.Forms;

namespace DORBEREL.Pages
{
    public class GuidePage : ContentPage
    {
        private RelativeLayout relative = new RelativeLayout();
        private GuidePageView view;
        /// <summary>
        /// Total page count, used only to recognise the last page.
        /// </summary>
        private int max;
        public GuidePage(int count, string imgstring)
        {
            var service = DependencyService.Get<IDisplayService>();
            var w = service.WidthRequestInInches(service.ScreenWidthInches());
            var h = service.HeightRequestInInches(service.ScreenHeightInches());
            this.WidthRequest = w;
            this.HeightRequest = h;
            this.BackgroundImage = imgstring;
            this.Content = relative;
            this.max = count;
            view = new GuidePageView(count);
            double x = (this.WidthRequest - view.WidthRequest) / 2;
            double y = this.HeightRequest - view.HeightRequest - 40;
            this.relative.Children.Add(view, Constraint.Constant(x), Constraint.Constant(y));
        }
        public void SetCurrentPage(int count)
        {
            view.SetCurrentPage(count);
            // Example: with 3 pages, only index 2 satisfies 3 == 2 + 1 and gets the button. Each
            // call with that index adds another button.
            if (max == (count + 1))
            {
                // The button is 60% of the page width, and its height is 17% of that. Example: a
                // width of 375 gives 225 by 38.25, and the radius (int)38.25 / 2 = 19 rounds the
                // ends.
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
                double componentX = (this.WidthRequest - btn.WidthRequest) / 2;
                // The button is centred horizontally, 170 units above the page bottom.
                double componentY = this.HeightRequest - 170;
                this.relative.Children.Add(btn, Constraint.Constant(componentX), Constraint.Constant(componentY));

                btn.Clicked += (sender, e) =>
                {
                    // Clicking replaces the root page, so the whole guide is discarded rather than
                    // popped.
                    Application.Current.MainPage = Config.DefaultConfig.page;
                };
            }
        }
    }
}
