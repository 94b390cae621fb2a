/*
 * Xamarin.Forms content view whose constructor just loads its XAML-defined layout.
 */
using Xamarin.Forms;

namespace NepalSambat.View.ContentViews
{
    public partial class DailyEventsTop : ContentView
    {
        public DailyEventsTop()
        {
            // Builds the controls declared in the paired XAML, so named elements can be used only
            // after this call.
            InitializeComponent();
        }
    }
}
