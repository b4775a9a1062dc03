/*
 * A Button subclass that adds no members.
 */
using Xamarin.Forms;

namespace Framework.Controls
{
    public class DefaultButton : Button
    {
    }
}
