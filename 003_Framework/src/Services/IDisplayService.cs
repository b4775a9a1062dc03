/*
 * Contract implemented on Android by DisplayService from the current display metrics.
 */
namespace Framework.Services
{
    /// <summary>
    /// 屏幕尺寸：以英寸给出屏幕大小，再换算成布局用的宽高
    /// </summary>
    public interface IDisplayService
    {
        double ScreenWidthInches();
        double ScreenHeightInches();
        double WidthRequestInInches(double inches);
        double HeightRequestInInches(double inches);
    }
}
