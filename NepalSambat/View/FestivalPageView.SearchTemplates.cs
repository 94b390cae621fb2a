/*
 * Builds the two item templates for the festival search lists: a compact, bordered one-line chip
 * for popular festivals and a plain, larger label for search results. Both bind their text to each
 * item's DisplayValue and send taps to the same FilteredFestivalClicked handler.
 */
using Xamarin.Forms;

namespace NepalSambat.View
{
    public partial class FestivalPageView : ContentPage
    {
        /// <summary>
        /// Each read of these properties builds a new DataTemplate, and the list calls the factory
        /// method once for every item view it creates.
        /// </summary>
        private DataTemplate PopularFestivalTemplate => new DataTemplate(LoadFilteredFestivalTemplate);
        private DataTemplate FestivalResultTemplate => new DataTemplate(LoadFestivalTemplate);

        private object LoadFilteredFestivalTemplate()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += FilteredFestivalClicked;

            // One line with tail truncation keeps long festival names from stretching the chip's
            // height.
            Label label = new Label
            {
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)Application.Current.Resources["RegularText12"],
                GestureRecognizers = { tap }
            };
            label.SetBinding(Label.TextProperty, "DisplayValue");

            // The tap recognizer sits on the label, not the frame, so taps on the frame's padding
            // around the text are not handled.
            Frame frame = new Frame
            {
                BorderColor = Color.Black,
                CornerRadius = 5,
                Content = label,
                Padding = new Thickness(10, 4, 10, 4),
                Margin = new Thickness(2, 0, 5, 10),
                HasShadow = false,
            };

            return frame;
        }

        /// <summary>
        /// This uses the same tap handler as the popular chips, so tapping a result and tapping a
        /// chip run the same selection logic.
        /// </summary>
        private object LoadFestivalTemplate()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += FilteredFestivalClicked;

            var label = new Label
            {
                Style = (Style)Application.Current.Resources["RegularText14"],
                VerticalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(0, 10),
                GestureRecognizers = { tap }
            };
            label.SetBinding(Label.TextProperty, "DisplayValue");

            return label;
        }
    }
}
