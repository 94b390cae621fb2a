/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in XAML.
 */
using Xamarin.Forms;

namespace NepalSambat.View.ContentViews
{
    public partial class IndicatorView : ContentView
    {
        public IndicatorView()
        {
            // Builds the XAML-declared content into this view.
            InitializeComponent();
        }
    }
}
