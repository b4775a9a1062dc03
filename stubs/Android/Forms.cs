// Stand-in for Xamarin.Forms.Platform.Android (the Android half of Xamarin.Forms): Forms.Init and
// Forms.Context, the platform services on the main loop, FormsApplicationActivity (it shows the
// app's pages and drives its life cycle), the renderers' base classes and ExportRendererAttribute.
// Nothing is drawn: a page shown is printed, and the exported renderers are made for its views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
        public ExportRendererAttribute(Type handler, Type target, Type[] supportedVisuals) : base(handler, target, supportedVisuals) { }
    }

    public static class Forms
    {
        static bool initialized;

        public static global::Android.Content.Context Context { get; private set; }

        public static void Init(global::Android.Content.Context activity, Bundle bundle)
        {
            Context = activity;
            if (initialized)
                return;
            initialized = true;
            Device.PlatformServices = new AndroidPlatformServices();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResourcesProvider());
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            // The user answers each alert with its accept button (the only button when there is none).
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Forms), Page.AlertSignalName, (page, args) =>
            {
                Console.WriteLine($"[Alert] {args.Title}: {args.Message} [{args.Accept ?? args.Cancel}]");
                new Handler(Looper.MainLooper).Post(() => args.SetResult(args.Accept != null));
            });
        }

        sealed class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        sealed class AndroidPlatformServices : IPlatformServices
        {
            static readonly HttpClient http = new HttpClient();
            static readonly Handler main = new Handler(Looper.MainLooper);

            public bool IsInvokeRequired => Looper.MyLooper() != Looper.MainLooper;
            public string RuntimePlatform => Device.Android;
            /// <summary>
            /// Always Light in this stub, where Xamarin.Forms follows the device's night mode.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => main.Post(action);
            public Ticker CreateTicker() => new LooperTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => GetMD5Hash(input);
            public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
            public Color GetNamedColor(string name) => Color.Default;
            /// <summary>
            /// An empty SizeRequest in this stub, where Xamarin.Forms measures the element's native
            /// view.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
            /// <summary>
            /// Throws here, where Xamarin.Forms gives the app's isolated storage.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => Context.StartActivity(new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString())));
            public void QuitApplication() => (Context as global::Android.App.Activity)?.Finish();

            // Android's text sizes in sp.
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
            {
                NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Medium => 17, NamedSize.Large => 22,
                NamedSize.Body => 16, NamedSize.Caption => 12, NamedSize.Header => 96, NamedSize.Subtitle => 16, NamedSize.Title => 24,
                _ => 14,
            };

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                var response = await http.GetAsync(uri, cancellationToken);
                // A failing status throws here, where Xamarin.Forms logs a warning and returns
                // null.
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStreamAsync(cancellationToken);
            }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                void Tick()
                {
                    if (callback())
                        main.PostDelayed(Tick, (long)interval.TotalMilliseconds);
                }
                main.PostDelayed(Tick, (long)interval.TotalMilliseconds);
            }
        }

        // Animation frames every 16 ms on the main loop while an animation runs.
        sealed class LooperTicker : Ticker
        {
            Timer timer;
            int pending;

            protected override void EnableTimer() => timer ??= new Timer(_ =>
            {
                if (Interlocked.Exchange(ref pending, 1) == 0)
                    new Handler(Looper.MainLooper).Post(() =>
                    {
                        pending = 0;
                        if (timer != null)
                            SendSignals(-1);
                    });
            }, null, 16, 16);

            protected override void DisableTimer()
            {
                timer?.Dispose();
                timer = null;
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer
    {
        VisualElement Element { get; }
        global::Android.Views.View View { get; }
        void SetElement(VisualElement element);
    }

    public static class Platform
    {
        static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();

        public static IVisualElementRenderer GetRenderer(VisualElement element) => renderers.TryGetValue(element, out var r) ? r : null;

        // Makes the element and everything below it ready, with the exported renderers of those that have one.
        internal static void Realize(Element element)
        {
            if (element is VisualElement visual)
            {
                visual.IsPlatformEnabled = true;
                if (GetRenderer(visual) == null && CreateRenderer(visual) is IVisualElementRenderer renderer)
                {
                    renderers.Add(visual, renderer);
                    renderer.SetElement(visual);
                }
            }
            var children = ((IElementController)element).LogicalChildren.AsEnumerable();
            for (var t = element.GetType(); t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(MultiPage<>))
                    children = children.Union(((IEnumerable)t.GetProperty("Children").GetValue(element)).OfType<Element>());
            foreach (var child in children.ToList())
                Realize(child);
        }

        static IVisualElementRenderer CreateRenderer(VisualElement element)
        {
            var type = Registrar.Registered.GetHandlerTypeForObject(element);
            if (type == null || !typeof(IVisualElementRenderer).IsAssignableFrom(type))
                return null;
            return (IVisualElementRenderer)(type.GetConstructor(new[] { typeof(global::Android.Content.Context) }) != null
                ? Activator.CreateInstance(type, Forms.Context)
                : Activator.CreateInstance(type));
        }
    }

    public class FormsApplicationActivity : global::Android.App.Activity
    {
        Application application;
        Page shown;
        bool started, sleeping;

        protected void LoadApplication(Application application)
        {
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            Application.Current = application;
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    Show(application.MainPage);
            };
            Show(application.MainPage);
        }

        void Show(Page page)
        {
            if (page == null || page == shown)
                return;
            Console.WriteLine("[Page] " + page.GetType().FullName);
            var old = shown;
            if (old != null)
                old.DescendantAdded -= OnDescendantAdded;
            shown = page;
            page.DescendantAdded += OnDescendantAdded;
            Platform.Realize(page);
            old?.SendDisappearing();
            page.SendAppearing();
        }

        static void OnDescendantAdded(object sender, ElementEventArgs e) => Platform.Realize(e.Element);

        protected internal override void OnStart()
        {
            base.OnStart();
            if (!started)
            {
                started = true;
                application?.SendStart();
            }
        }

        protected internal override void OnResume()
        {
            base.OnResume();
            if (sleeping)
            {
                sleeping = false;
                application?.SendResume();
            }
        }

        // As Xamarin.Forms does, the app sleeps when its activity pauses.
        protected internal override void OnPause()
        {
            base.OnPause();
            if (sleeping || !started)
                return;
            sleeping = true;
            application?.SendSleep();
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

    // The real one is an Android ViewGroup holding Control; here View gives Control.
    public class ViewRenderer<TView, TNativeView> : global::Android.Views.View, IVisualElementRenderer
        where TView : View where TNativeView : global::Android.Views.View
    {
        public ViewRenderer(global::Android.Content.Context context) : base(context) { }

        public TView Element { get; private set; }
        public TNativeView Control { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;
        global::Android.Views.View IVisualElementRenderer.View => Control;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            if (old != null)
                old.PropertyChanged -= OnElementPropertyChanged;
            Element = (TView)element;
            if (Element != null)
                Element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TView>(old, Element));
        }

        /// <summary>
        /// Only stores the control and applies visibility, where the real renderer also adds the
        /// control as its child view.
        /// </summary>
        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            UpdateVisibility();
        }

        /// <summary>
        /// Does nothing here, whereas the real renderer raises its ElementChanged event from this
        /// method.
        /// </summary>
        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e) { }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.IsVisibleProperty.PropertyName)
                UpdateVisibility();
        }

        // As the real renderers do, the element's IsVisible shows or hides the native view.
        void UpdateVisibility()
        {
            if (Control != null && Element != null)
                Control.Visibility = Element.IsVisible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
        }
    }

    // The real one is an AndroidX NestedScrollView; here the chain is cut to View.
    public class ScrollViewRenderer : global::Android.Views.View, IVisualElementRenderer
    {
        ScrollView element;

        public ScrollViewRenderer() { }
        public ScrollViewRenderer(global::Android.Content.Context context) : base(context) { }

        public VisualElement Element => element;
        public global::Android.Views.View View => this;

        /// <summary>
        /// Only records the element, where the real renderer also tracks its property changes and
        /// builds renderers for its content.
        /// </summary>
        public void SetElement(VisualElement element)
        {
            var old = this.element;
            OnElementChanged(new VisualElementChangedEventArgs(old, element));
        }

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
