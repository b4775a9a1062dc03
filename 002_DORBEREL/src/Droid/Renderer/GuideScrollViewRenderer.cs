/*
 * Scroll view renderer that keeps the attached GuideScrollView element and, whenever a touch is
 * lifted, smoothly scrolls to horizontal offset 100 before the base renderer handles the event as
 * usual.
 */
using System;
using Android.Views;
using DORBEREL.Views;
using Xamarin.Forms.Platform.Android;

namespace DORBEREL.Droid.Renderer
{
    public class GuideScrollViewRenderer : ScrollViewRenderer
    {
        GuideScrollView guideScrollView;
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
            // Null when the new element is not a GuideScrollView or the renderer is being
            // detached.
            guideScrollView = e.NewElement as GuideScrollView;
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            Console.WriteLine("停止拖动" + ev.GetX());
            if (ev.Action == MotionEventActions.Up)
            {
                SmoothScrollTo(100, 0);
                //停止拖动
            }
            return base.OnTouchEvent(ev);
        }
    }
}
