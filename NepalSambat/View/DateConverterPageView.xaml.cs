/*
 * Code-behind for the date converter page: a tap runs the bound view model's conversion, waits,
 * then scrolls to the results.
 */
using System;
using NepalSambat.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;

namespace NepalSambat.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateConverterPageView : ContentPage
    {
        public DateConverterPageView()
        {
            InitializeComponent();

            // Pads content to the iOS safe area; other platforms ignore this setting.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
        }

        //Button event methods
        private async void ConvertButtonClicked(object sender, EventArgs e)
        {
            // BindingContext must be a DateConverterPageViewModel, and the conversion is awaited
            // outside the try.
            var context = (DateConverterPageViewModel)BindingContext;
            await context.ConvertDateRequest();

            try
            {
                //try to scroll the page to show the results.
                await Task.Delay(200);
                // Any scroll failure is swallowed by the empty catch.
                await ConverterScrollView.ScrollToAsync(ResultsView, ScrollToPosition.End, true);
            }
            catch (Exception ex) { }
        }
    }
}
