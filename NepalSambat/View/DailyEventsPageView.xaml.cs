/*
 * Builds the Today page, turns on the iOS safe area, and sends a MessagingCenter message each time
 * the page appears, so listeners can react when the tab is shown again.
 */
using NepalSambat.Constants;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DailyEventsPageView : ContentPage
    {
        public DailyEventsPageView()
        {
            InitializeComponent();

            On<iOS>().SetUseSafeArea(true);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Send(this, MessagingConstant.DailyEventsPageReAppeared);
        }
    }
}
