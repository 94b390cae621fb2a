/*
 * A page whose constructor loads its compiled XAML layout and then, on iOS, keeps its content
 * inside the safe area.
 */
using Sharpnado.Shadows;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;

using NepalSambat.ViewModels;

namespace NepalSambat.View {
  /// <summary>
  /// SettingPageView.xaml interaction logic
  /// </summary>
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class SettingPageView : ContentPage {

    public SettingPageView() {
      InitializeComponent();

      // On iOS, this insets the content away from the notch and the home indicator; the setting
      // has no effect on other platforms.
      On<iOS>().SetUseSafeArea(true);
    }
  }
}
