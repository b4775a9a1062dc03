/*
 * Two empty classes with no members or behavior.
 */
namespace Framework.Controls.DefaultUI
{
    public class DefaultBottomBarView
    {
    }

    public class DefaultBottomBarModel
    {
    }
}
