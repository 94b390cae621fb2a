/*
 * Draws a one-unit-tall horizontal line across its container, tinted with the app's red resource
 * colour.
 */
using Xamarin.Forms;

namespace NepalSambat.View.CustomControls
{
    public class AppHorizontalBox : BoxView
    {
        public AppHorizontalBox()
        {
            BackgroundColor = (Color)App.GetResourceValue("ColorPrimaryRed");
            // Softens the red into a faint rule.
            Opacity = 0.40f;
            HeightRequest = 1;
            VerticalOptions = LayoutOptions.Center;
            HorizontalOptions = LayoutOptions.FillAndExpand;
        }
    }
}
