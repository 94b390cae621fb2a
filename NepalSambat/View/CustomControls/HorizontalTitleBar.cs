/*
 * Builds a three-row grid where content goes in the auto-sized middle row, framed above and below
 * by thin red rules.
 */
using Xamarin.Forms;

namespace NepalSambat.View.CustomControls
{
    public class HorizontalTitleBar : Grid
    {
        public HorizontalTitleBar()
        {
            IsClippedToBounds = false;
            RowSpacing = 0;
            HorizontalOptions = LayoutOptions.FillAndExpand;

            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = 1 },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = 1 }
            };

            // Rows 0 and 2 hold the one-unit rules, and row 1 is left for the caller's content.
            Children.Add(new AppHorizontalBox(), 0, 0);
            Children.Add(new AppHorizontalBox(), 0, 2);
        }

    }
}
