/*
 * Backs a Xamarin.Forms content view that adds no behaviour of its own beyond loading its
 * XAML-defined layout when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateConverterMiddleControl : ContentView
    {
        public DateConverterMiddleControl()
        {
            // Builds the view's child elements from its compiled markup; without this call the
            // view would show nothing.
            InitializeComponent();
        }
    }
}
