/*
 * Shows a page whose loading indicator turns on when the web view starts navigating and turns off
 * when navigation ends.
 */
using NepalSambat.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebViewPageView : ContentPage
    {
        public WebViewPageView()
        {
            InitializeComponent();

            #pragma warning disable CS0618 // Type or member is obsolete
            // This needs InitializeComponent to have run first, because the named elements such as
            // CreditsPage exist only after it.
            CreditsPage.Content.Effects.Add(Effect.Resolve("NepalSambat.SafeAreaPaddingEffect"));
            #pragma warning restore CS0618 // Type or member is obsolete
        }
        
        private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            loading.IsVisible = true;
        }

        private void WebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            // Navigated is raised whether loading succeeds or fails, so the indicator is hidden in
            // either case.
            loading.IsVisible = false;
        }
    }
}
