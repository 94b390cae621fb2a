/*
 * Code-behind for a compiled XAML page that loads its layout and keeps its content inside the iOS
 * safe area.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisclaimerView : ContentPage
    {
        public DisclaimerView()
        {
            InitializeComponent();
            // Pads the page away from the iOS notch and home indicator; other platforms ignore
            // this iOS-only setting.
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
        }
    }
}
