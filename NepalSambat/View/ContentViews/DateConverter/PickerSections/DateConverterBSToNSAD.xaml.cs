/*
 * Code-behind for a XAML-compiled content view; its constructor just loads the layout declared in
 * markup.
 */
using NepalSambat.Models;
using Xamarin.Forms;
using Xamarin.Forms.StyleSheets;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateConverterBSToNSAD : ContentView
    {
        public DateConverterBSToNSAD()
        {
            // Builds the XAML-declared controls; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
