/*
 * Code-behind for a content view whose XAML is compiled at build time; the constructor only loads
 * that markup.
 */
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateConverterCircleControl : ContentView
    {
        public DateConverterCircleControl()
        {
            // Without this call, none of the elements declared in the XAML are created.
            InitializeComponent();
        }
    }
}
