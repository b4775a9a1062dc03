// Stand-in for Xamarin.Forms.Platform.Android (the Android half of Xamarin.Forms): Forms.Init and
// Forms.Context, FormsApplicationActivity, and the ScrollViewRenderer that 002 derives from.
using System;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static global::Android.Content.Context Context { get; private set; }

        public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
        {
            Context = activity;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsApplicationActivity : global::Android.App.Activity
    {
        Application application;

        protected void LoadApplication(Application application)
        {
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            Application.Current = application;
        }

        // The page shown gets the press first; if it does not take it, the activity finishes.
        public override void OnBackPressed()
        {
            if (application?.MainPage?.SendBackButtonPressed() == true)
                return;
            base.OnBackPressed();
        }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
    }

    // The real one is an AndroidX NestedScrollView; here the chain is cut to View.
    public class ScrollViewRenderer : global::Android.Views.View
    {
        ScrollView element;

        public ScrollViewRenderer() { }

        protected virtual void OnElementChanged(VisualElementChangedEventArgs e)
        {
            element = e.NewElement as ScrollView;
        }

        // A scroll view takes the touches it is given.
        public override bool OnTouchEvent(global::Android.Views.MotionEvent ev) => true;

        // Scrolls to the position (density 1) and tells the ScrollView, as the real one does when it has scrolled.
        public void SmoothScrollTo(int x, int y) => (element as IScrollViewController)?.SetScrolledPosition(x, y);
    }
}
