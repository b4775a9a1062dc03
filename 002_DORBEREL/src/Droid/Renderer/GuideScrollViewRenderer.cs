using System;
using Android.Views;
using DORBEREL.Views;
using Xamarin.Forms.Platform.Android;

namespace DORBEREL.Droid.Renderer
{
    public class GuideScrollViewRenderer : ScrollViewRenderer
    {
        GuideScrollView scro;
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
            scro = e.NewElement as GuideScrollView;
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            Console.WriteLine("停止拖动" + ev.GetX());
            if (ev.Action.ToString() == "Up")
            {
                SmoothScrollTo(100, 0);
                //停止拖动
            }
            return base.OnTouchEvent(ev);
        }
    }
}
