/*
 * Reports screen width and height through the platform IDisplayService and flags an iPhone X by
 * exact size. Every property read resolves the service again and recomputes, so nothing is cached.
 */
using Framework.Services;
using Xamarin.Forms;

namespace Framework.Config
{
    public class DefaultConfig
    {
        public static bool IsIphoneXDevice
        {
            get
            {
                // Only an exact 375 by 812 match counts; any other size gives false.
                if (DefaultConfig.ScreenHeight == 812 && DefaultConfig.ScreenWidth == 375)
                    return true;
                else
                    return false;
            }
        }
        public static double ScreenWidth
		{
			get
			{
                var servier = DependencyService.Get<IDisplayService>();
                return servier.WidthRequestInInches(servier.ScreenWidthInches());
			}
		}
		public static double ScreenHeight
		{
			get
			{
				var servier = DependencyService.Get<IDisplayService>();
				return servier.HeightRequestInInches(servier.ScreenHeightInches());
			}
		}
    }
}
