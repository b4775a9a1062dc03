// Stand-in for the Rg.Plugins.Popup NuGet package (not served here): a popup stack over the
// app's pages that runs each popup's IPopupAnimation and its appearing/disappearing hooks.
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Interfaces.Animations
{
    public interface IPopupAnimation
    {
        void Preparing(View content, PopupPage page);
        void Disposing(View content, PopupPage page);
        Task Appearing(View content, PopupPage page);
        Task Disappearing(View content, PopupPage page);
    }
}

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public IPopupAnimation Animation { get; set; }

#pragma warning disable CS0067 // raised by a tap outside the popup, which no job makes
        public event System.EventHandler BackgroundClicked;
#pragma warning restore CS0067

        protected virtual Task OnAppearingAnimationEnd()
        {
            return Task.CompletedTask;
        }

        protected virtual bool OnBackgroundClicked()
        {
            return true;
        }

        internal Task AppearingAnimationEnd() => OnAppearingAnimationEnd();
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static readonly List<PopupPage> stack = new List<PopupPage>();

        public static IReadOnlyList<PopupPage> PopupStack => stack;

        internal static async Task PushAsync(PopupPage page, bool animate)
        {
            // A page already on the stack is added a second time here; the package refuses to push
            // a page it already holds.
            stack.Add(page);
            System.Console.WriteLine("[Popup] " + page.GetType().FullName);
            page.Parent = Application.Current;
            page.Animation?.Preparing(page.Content, page);
            page.SendAppearing();
            if (animate && page.Animation != null)
            {
                await page.Animation.Appearing(page.Content, page);
            }
            await page.AppearingAnimationEnd();
        }

        public static async Task PopAsync(bool animate = true)
        {
            // Popping with no popup open does nothing here, where the package throws.
            if (stack.Count == 0)
            {
                return;
            }
            var page = stack[stack.Count - 1];
            stack.Remove(page);
            System.Console.WriteLine("[Popup] closed " + page.GetType().FullName);
            if (animate && page.Animation != null)
            {
                await page.Animation.Disappearing(page.Content, page);
            }
            page.Animation?.Disposing(page.Content, page);
            page.SendDisappearing();
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true)
        {
            return Services.PopupNavigation.PushAsync(page, animate);
        }
    }
}
