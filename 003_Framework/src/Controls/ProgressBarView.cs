/*
 * A progress bar driven by a 0 to 1 value, with colors set from hex strings.
 */
using Xamarin.Forms;

namespace Framework.Controls
{
    /// <summary>
    /// 网页加载进度条，加载完成后隐藏
    /// </summary>
    public class ProgressBarView : ProgressBar
    {
        /// <summary>
        /// Colors are hex strings such as "#FF0000"; bgColor fills the background and froColor the
        /// bar.
        /// </summary>
        public void SetStyle(string bgColor, string froColor)
        {
            BackgroundColor = Color.FromHex(bgColor);
            ProgressColor = Color.FromHex(froColor);
        }

        public void ProgessChange(double progress)
        {
            Progress = progress;
            // For example, 0.45 shows the bar and 1.0 hides it.
            IsVisible = progress < 1;
        }
    }
}
