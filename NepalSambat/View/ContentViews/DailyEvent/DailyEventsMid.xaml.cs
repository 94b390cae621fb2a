/*
 * Content view whose layout is defined entirely by its XAML markup.
 */
using NSLibrary.Interface;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
    public partial class DailyEventsMid : ContentView
    {
        public DailyEventsMid()
        {
            // Builds the controls declared in XAML; without it the view stays empty.
            InitializeComponent();
        }
    }
}
