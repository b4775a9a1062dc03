/*
 * Builds a slide-up sheet with two image buttons and their captions on a rounded panel, plus a
 * cancel button below it. Every control sits at a fixed coordinate in a RelativeLayout, computed
 * from the width passed in. Each tap reports Left, Right or Cancel, together with the sheet, to
 * the one callback given at construction. The sheet is meant to be placed just below the visible
 * area: ShowActivityView slides it up by its height plus the bottom gap, and HiddenActivityView
 * moves it down. Margins changed after construction no longer move the controls; only marginMiddle
 * still feeds the show offset.
 */
using System;
using Xamarin.Forms;
using Framework.Controls;
namespace DORBEREL.Pages.SharePop
{
    /// <summary>
    /// Which control in the sheet was tapped, as passed to the callback.
    /// </summary>
    public enum ActionSheetViewRetunType
    {
        Left,
        Right,
        Cancel,
    }
    public class ActionSheetView:ContentView
    {
        RelativeLayout relative = null;
        Action<ActionSheetViewRetunType, ActionSheetView> actionCallBack;
        /// <summary>
        /// Slide durations in milliseconds. They are read when Show or Hide is called, so they can
        /// be changed after construction.
        /// </summary>
        public uint showTime = 300;
        public uint hiddenTime = 300;
        public Color defaultBgColor = Color.FromRgb(242,242,242);
        public double marginLeft = 10;
        public double marginMiddle = 15;
        /// <summary>
        /// The height follows a fixed 225:333 ratio of the width, so a width of 333 gives a height
        /// of 225. initViews must run after WidthRequest and HeightRequest are set, because every
        /// position is derived from them.
        /// </summary>
        public ActionSheetView(double screenWidth,string leftImg,string leftName,string rightImg,string rightName,Action<ActionSheetViewRetunType,ActionSheetView> action)
        {
            relative = new RelativeLayout();
            double defaultScale = 225.0 / 333.0;
            WidthRequest = screenWidth;
            HeightRequest = defaultScale*WidthRequest;
            BackgroundColor = Color.Transparent;
            Content = relative;
            actionCallBack = action;
            initViews(leftImg,leftName,rightImg,rightName);
        }

        void initViews(string leftImg, string leftName, string rightImg, string rightName)
        {
            // The cancel button spans the width minus both side margins, takes a fifth of the
            // sheet height and sits marginMiddle above the bottom edge. For a 333 by 225 sheet it
            // is 313 wide and 45 high, with its top at 225 - 45 - 15 = 165.
            var btnCanel = new DefaultButton
            {
                WidthRequest = WidthRequest - marginLeft * 2,
                HeightRequest = HeightRequest / 5,
                BackgroundColor = this.defaultBgColor,
                Text = "取消",
                TextColor = Color.Black,
                BorderRadius = 10,
            };
            relative.Children.Add(btnCanel, Constraint.Constant(marginLeft), Constraint.Constant(this.HeightRequest - btnCanel.HeightRequest - marginMiddle));
            btnCanel.Clicked += (sender, e) =>
            {
                actionCallBack(ActionSheetViewRetunType.Cancel, this);
            };
            // The backdrop panel fills the space above cancel and leaves a marginMiddle gap twice:
            // 225 - 45 - 30 = 150 in the example. It has no click handler and only draws the
            // rounded background behind the two icons.
            var btnActions = new DefaultButton
            {
                WidthRequest = btnCanel.WidthRequest,
                HeightRequest = this.HeightRequest - btnCanel.HeightRequest - marginMiddle * 2,
                BackgroundColor = this.defaultBgColor,
                BorderRadius = 10,
            };
            relative.Children.Add(btnActions, Constraint.Constant(marginLeft), Constraint.Constant(0));

            // Icons are a third of the panel height and are inset from the panel edge by panel
            // height / 2.5. Their top sits lblHeight above the panel's 1/2.8 mark. With a 150
            // panel the icons are 50 square, the inset is 60 and the top is about 53.6 - 20 =
            // 33.6.
            double lblHeight = 20;
            double imgMarginLeft = btnActions.HeightRequest / 2.5;
            double marginTop = btnActions.HeightRequest / 2.8 - lblHeight;
            var btnLeftAction = new DefaultButton{
                Image = leftImg,
                HeightRequest = btnActions.HeightRequest / 3,
                WidthRequest = btnActions.HeightRequest / 3,
                BackgroundColor = Color.Transparent,

            };
            relative.Children.Add(btnLeftAction, Constraint.Constant(imgMarginLeft + marginLeft), Constraint.Constant(marginTop));
            btnLeftAction.Clicked += (sender, e) => {
                actionCallBack(ActionSheetViewRetunType.Left, this);
            };
            var btnRightAction = new DefaultButton
            {
                Image = rightImg,
                HeightRequest = btnActions.HeightRequest / 3,
                WidthRequest = btnActions.HeightRequest / 3,
                BackgroundColor = Color.Transparent,
            };
            // The right icon mirrors the left one: its left edge is the sheet width minus the same
            // inset, margin and icon width, for example 333 - 60 - 10 - 50 = 213.
            relative.Children.Add(btnRightAction, Constraint.Constant(this.WidthRequest-imgMarginLeft-marginLeft-btnRightAction.WidthRequest), Constraint.Constant(marginTop));

            btnRightAction.Clicked += (sender, e) =>
            {
                actionCallBack(ActionSheetViewRetunType.Right, this);
            };
            // Each caption sits directly under its icon, matches the icon width and uses a fixed
            // 20-high row. The right caption reuses the left icon width, which is always equal to
            // the right one.
            var lblLeft = new Label
            {
                Text = leftName,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                WidthRequest = btnLeftAction.WidthRequest,
                HeightRequest = lblHeight,
                BackgroundColor = Color.Transparent,
                FontSize = 14,
            };
            relative.Children.Add(lblLeft, Constraint.Constant(imgMarginLeft + marginLeft), Constraint.Constant(marginTop + btnLeftAction.HeightRequest));

            var lblRight = new Label
            {
                Text = rightName,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                WidthRequest = btnLeftAction.WidthRequest,
                HeightRequest = lblHeight,
                BackgroundColor = Color.Transparent,
                FontSize = 14,
            };
            relative.Children.Add(lblRight, Constraint.Constant(this.WidthRequest - imgMarginLeft-marginLeft-btnRightAction.WidthRequest), Constraint.Constant(marginTop + btnLeftAction.HeightRequest));
        }
        public void ShowActivityView()
        {
            // TranslateTo offsets from the layout position, so the sheet rises by its own height
            // plus marginMiddle from where it was placed. The call is not awaited, so the caller
            // carries on while the sheet animates.
            this.TranslateTo(0, -(this.HeightRequest + this.marginMiddle), this.showTime);
        }
        public void HiddenActivityView()
        {
            // Sets the translation to +HeightRequest, which is below the original layout position
            // rather than back at zero offset.
            this.TranslateTo(0, this.HeightRequest, this.hiddenTime);
        }
    }
}
