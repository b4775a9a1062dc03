/*
 * Settings read by WebDefaultPage: status-bar color, page URL and the two color strings passed to
 * its progress bar.
 */
using Xamarin.Forms;

namespace Framework.Pages
{
    public class DefaultWebPageConfig
    {
		public Color statusbarColor
		{
			get; set;
		}
		public string url
		{
			get; set;
		}
		public string proBgColor
		{
			get;
			set;
		}

		public string proFroColor
		{
			get;
			set;
		}
    }
}
