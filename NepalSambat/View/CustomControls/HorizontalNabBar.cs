/*
 * Provides a single-row grid bar that stretches horizontally and whose row sizes itself to its
 * tallest child.
 */
using Xamarin.Forms;

namespace NepalSambat.View.CustomControls
{
    public class HorizontalNabBar : Grid
    {
        public HorizontalNabBar()
        {
            // Lets children draw outside the bar's bounds.
            IsClippedToBounds = false;
            RowSpacing = 0;
            HorizontalOptions = LayoutOptions.FillAndExpand;

            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Auto }
            };
        }

    }
}
