/*
 * Converts between physical inches and layout units, reading the display metrics again on each
 * call.
 */
using Android.Util;
using Framework.Services;
using Xamarin.Forms;

namespace DORBEREL.Droid.Services
{
    public class DisplayService : IDisplayService
    {
        DisplayMetrics Metrics => Forms.Context.Resources.DisplayMetrics;

        public double ScreenWidthInches() => Metrics.WidthPixels / Metrics.Xdpi;

        public double ScreenHeightInches() => Metrics.HeightPixels / Metrics.Ydpi;

        /// <summary>
        /// Example: 1 inch at Xdpi 420 and Density 2.625 gives 160 layout units.
        /// </summary>
        public double WidthRequestInInches(double inches) => inches * Metrics.Xdpi / Metrics.Density;

        public double HeightRequestInInches(double inches) => inches * Metrics.Ydpi / Metrics.Density;
    }
}
