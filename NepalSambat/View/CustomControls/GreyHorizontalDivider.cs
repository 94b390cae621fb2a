/*
 * Draws a one-unit-tall horizontal line that fills the container's width, coloured with the app's
 * primary background resource.
 */
using Xamarin.Forms;

namespace NepalSambat.View.CustomControls
{
    public class GreyHorizontalDivider : BoxView
    {
        public GreyHorizontalDivider()
        {
            BackgroundColor = (Color)App.GetResourceValue("ColorPrimaryBackgroundColor");
            HeightRequest = 1;
            VerticalOptions = LayoutOptions.Center;
            HorizontalOptions = LayoutOptions.FillAndExpand;
        }
    }
}
