/*
 * Code-behind for a calendar grid view whose layout is declared in XAML and compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using NepalSambat.ViewModels;

namespace NepalSambat.View.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarGrid : ContentView
    {
        public CalendarGrid()
        {
            // Builds the XAML-declared elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
