/*
 * Code-behind for a XAML-compiled page that also opts into iOS safe-area insets.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NSAlgorithmView : ContentPage
{
	public NSAlgorithmView()
	{
		InitializeComponent();
		// Only iOS applies this setting; other platforms ignore it.
		Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<iOS>(), true);
	}
}
