/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from its build-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateconverterADToBSNS : ContentView
    {
        public DateconverterADToBSNS()
        {
            // Builds the XAML children; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
