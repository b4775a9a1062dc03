/*
 * A row of small round dots marking the current guide page. The first dot is highlighted at
 * creation, and SetCurrentPage moves the highlight.
 */
using System.Collections.Generic;
using DORBEREL.Pages;
using DORBEREL.Pages.SharePop;
using Framework.Controls;
using Xamarin.Forms;
namespace DORBEREL.Views
{
    public class GuidePageView : ContentView
    {
        private double marginMiddle = 10;
        private double width = 5;
        private Color selectColor = Color.FromHex("b39d78");
        private Color unSelectColor = Color.White;
        List<DefaultButton> list = new List<DefaultButton>();
        private DefaultButton tmpBtn;
        private RelativeLayout relative = new RelativeLayout();
        public GuidePageView(int count)
        {
            this.BackgroundColor = Color.Transparent;
            // Example: 3 dots of size 5 with gaps of 10 give a width of 35 and a height of 5.
            this.WidthRequest = (width + marginMiddle) * count - marginMiddle;
            this.HeightRequest = width;
            this.Content = relative;
            InitViews(count);
        }
        private void InitViews(int count)
        {
            for (int i = 0; i < count; i++)
            {
                DefaultButton btn = new DefaultButton();
                btn.BackgroundColor = unSelectColor;
                // (int)5 / 2 gives a radius of 2 for the 5-unit dot.
                btn.BorderRadius = (int)width / 2;
                btn.WidthRequest = width;
                btn.HeightRequest = width;
                if (i == 0)
                {
                    tmpBtn = btn;
                    tmpBtn.BackgroundColor = selectColor;
                }
                list.Add(btn);
                // Dot i sits at x = i * 15, so three dots sit at 0, 15 and 30.
                relative.Children.Add(btn, Constraint.Constant(i * (width + marginMiddle)), Constraint.Constant(0));
            }
        }

        public void SetCurrentPage(int page)
        {
            // tmpBtn always tracks the highlighted dot, so only one dot is coloured. The page
            // index must be from 0 to count - 1 for the list lookup to succeed.
            this.tmpBtn.BackgroundColor = unSelectColor;
            DefaultButton btn = this.list[page];
            btn.BackgroundColor = selectColor;
            this.tmpBtn = btn;
        }
    }
}
