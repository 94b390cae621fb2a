/*
 * Starts the app by initializing the UI libraries and XAML, forcing the light theme, showing a
 * loading screen, storing the screen width as a resource, starting the Akavache cache, and
 * resetting typography.
 */
using NepalSambat.Utilities;
using NepalSambat.View;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat
{
    public partial class App : Application
    {
        public App()
        {
            DevExpress.XamarinForms.CollectionView.Initializer.Init();
            InitializeComponent();

            Sharpnado.Shades.Initializer.Initialize(loggingEnabled: false);

            Current.UserAppTheme = OSAppTheme.Light;

            MainPage = new LoadingScreenView();
            CalculateFullScreenWidthAndAddToResources();
            Akavache.Registrations.Start("NepalSambat");

            DynamicResourceManager.ResetTypography();
        }

        private void CalculateFullScreenWidthAndAddToResources()
        {
            DisplayInfo mainDisplay = DeviceDisplay.MainDisplayInfo;
            double width = mainDisplay.Width;
            double density = mainDisplay.Density;

            // Converts physical pixels to device-independent units: a 1080-pixel-wide display at
            // density 3 gives 360.
            double fullScreenWidth = width / density;

            Resources.Add("FullScreenWidth", fullScreenWidth);
        }

        public static object GetResourceValue(string keyName)
        {
            // A missing key leaves value at its default, so the method returns null instead of
            // throwing.
            Current.Resources.TryGetValue(keyName, out object value);
            return value;
        }

    }
}
