/*
 * Builds a full-size error panel over a web view: a black title bar, a centred picture, a grey
 * message line and a reload button, all placed at fixed positions in a RelativeLayout. The
 * constructors build the layout through IniViews and wire the button to the web view's WebReload.
 * SetType then fills in the texts and picture for a network or load error. IsHidden collapses or
 * restores the panel using a height stored when the layout was built.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Framework.Services;
using Framework.Controls;
namespace Framework.Controls
{
    public partial class PageErrorView : ContentView
    {
        RelativeLayout relative = new RelativeLayout();
        DefaultButton btn = new DefaultButton();
        Label top = new Label();
        Label errInfo = new Label();
        Image errorImage = new Image();
        /// <summary>
        /// Static, so every instance shares it and the most recently built panel sets the height
        /// that IsHidden restores for all of them.
        /// </summary>
        static double currentHeight;
        /// <summary>
        /// Same as passing true for the bar flag.
        /// </summary>
        public PageErrorView(FormsWebView web)
        {
            InitializeComponent();
            Content = relative;
            IniViews(true);
            btn.Clicked += (sender, e) =>
            {
                web.WebReload();
            };
        }

        public PageErrorView(FormsWebView web,bool isHaveBar)
        {
            InitializeComponent();
            Content = relative;
            IniViews(isHaveBar);
            btn.Clicked += (sender, e) =>
            {
                web.WebReload();
            };
        }

        /// <summary>
        /// Screen size comes from the platform IDisplayService. Each child gets constant
        /// constraints, so positions are fixed once here and do not follow later size changes.
        /// </summary>
        void IniViews(bool isHave)
        {
            IDisplayService Pixel = DependencyService.Get<IDisplayService>();
            var WIDTH = Pixel.WidthRequestInInches(Pixel.ScreenWidthInches());
            var HEIGHT = Pixel.HeightRequestInInches(Pixel.ScreenHeightInches());

            #region 设置最上面 头部
            top.WidthRequest = WIDTH;
            // Without a bar the label still exists but takes no height, which also moves the
            // picture down by 45.
            if (isHave)
            {
                top.HeightRequest = 45;
            }
            else
            {
                top.HeightRequest = 0;
            }
            top.VerticalTextAlignment = TextAlignment.Center;
            top.HorizontalTextAlignment = TextAlignment.Center;
            top.BackgroundColor = Color.Black;
            relative.Children.Add(top,
                                  Constraint.Constant(0), Constraint.Constant(0), null, null);
            #endregion

            #region 设置错误图片
            errorImage.WidthRequest = 160;
            errorImage.HeightRequest = 160;
            errorImage.Aspect = Aspect.AspectFit;
            
            // Worked example with WIDTH 360 and HEIGHT 640 and the bar shown: X = (360-160)/2 =
            // 100, Y = 320-160-45 = 115.
            double errorImageX = (WIDTH-errorImage.WidthRequest)/2;
            double errorImageY = HEIGHT/2-errorImage.HeightRequest- top.HeightRequest;
            relative.Children.Add(errorImage,Constraint.Constant(errorImageX),Constraint.Constant(errorImageY),
                                  null,null);
            #endregion

            #region  设置label
            errInfo.HeightRequest = 30;
            errInfo.WidthRequest = WIDTH;
            errInfo.VerticalTextAlignment = TextAlignment.Center;
            errInfo.HorizontalTextAlignment = TextAlignment.Center;
            errInfo.FontSize = 17;
            errInfo.TextColor = Color.FromHex("#7d7d7d");
            // Continuing the example, the message sits at 115+160+10 = 285 and the button below at
            // 285+30+10 = 325.
            double errInfoY = errorImageY+errorImage.HeightRequest+10;
            relative.Children.Add(errInfo,
                                  Constraint.Constant(0),Constraint.Constant(errInfoY),null,null);
            #endregion

            #region 设置按钮
            btn.BorderRadius = 3;
            btn.BorderWidth = 1.0;
            btn.HeightRequest = 40;
            btn.WidthRequest = 80;
            btn.TextColor = Color.FromHex("2a488e");
            btn.BorderColor = Color.FromHex("2a488e");
            double btnX = (WIDTH - btn.WidthRequest)/2;
            double btnY = errInfoY + errInfo.HeightRequest+10;
            relative.Children.Add(btn,
                                  Constraint.Constant(btnX),Constraint.Constant(btnY),
                                   null,null);
#endregion
            // Height that IsHidden(false) gives back to the panel.
            currentHeight = HEIGHT - 20;
        }

        /// <summary>
        /// Any value other than NetWorkError gets the load-error texts and picture. The button text
        /// turns gray, replacing the blue set in IniViews.
        /// </summary>
        public void SetType(PageErrorType Type)
        {
            btn.TextColor = Color.Gray;
            if (Type == PageErrorType.NetWorkError)
            {
                top.Text = "网络状态不佳";
                top.TextColor = Color.White;
                errInfo.Text = "哎呀，你的网络有问题，请检查你的网络";
                btn.Text = "刷新";
                errorImage.Source = ImageSource.FromFile("no_network");
            }
            else
            {
                top.Text = "页面加载有误";
                top.TextColor = Color.White;
                errInfo.Text = "哎呀，你的页面加载有误，请稍后再试噢~";
                btn.Text = "刷新";
                errorImage.Source = ImageSource.FromFile("error_loadWebError");
            }
        }

        /// <summary>
        /// Collapses through HeightRequest only; IsVisible is left unchanged.
        /// </summary>
        public void IsHidden(bool isHidden){
            if (isHidden)
            {
                HeightRequest = 0;
            }
            else
            {
                HeightRequest = currentHeight;
            }
        }
    }
    public enum PageErrorType
    {
        NetWorkError = 0,
        WebLoadError = 1
    }
}
