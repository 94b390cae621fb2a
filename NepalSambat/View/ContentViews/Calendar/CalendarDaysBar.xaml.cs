/*
 * Code-behind for an XAML-compiled content view whose whole layout comes from its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
    //All the days start with sunday.
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarDaysBar : ContentView
    {
        public CalendarDaysBar()
        {
            // Without this call, the elements declared in the markup are never created.
            InitializeComponent();
        }
    }
}
