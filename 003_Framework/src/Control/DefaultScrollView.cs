/*
 * A ScrollView carrying public StartX, EndX and IsLeft fields, zero or false at start, with no
 * added behavior.
 */
using Xamarin.Forms;

namespace Framework.Control
{
    public class DefaultScrollView : ScrollView
    {
        public double StartX = 0;
        public double EndX = 0;
        public bool IsLeft = false;
        public DefaultScrollView()
        {
        }
    }
}
