/*
 * Draws a faint grey vertical line, one unit wide and centred vertically, for separating items
 * side by side.
 */
using Xamarin.Forms;

namespace NepalSambat.View.CustomControls
{
    public class AppVerticalBox : BoxView
    {
        public AppVerticalBox()
        {
            BackgroundColor = Color.Gray;
            Opacity = 0.25d;
            WidthRequest = 1;
            VerticalOptions = LayoutOptions.Center;
        }
    }
}
