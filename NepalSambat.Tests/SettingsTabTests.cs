/*
 * Drives the Settings tab headless. The tests change the language and check that every tab's
 * captions and dates follow, recover from a failed language change through Try Again, switch the
 * theme, and open and close each information page. Rows are found by the command bound to their
 * TapGestureRecognizer rather than by text, so the lookups still work after a language change.
 * Tests that change the language reset the shared NSCompositeService singleton in a finally block,
 * so that its state does not leak into later tests.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using NepalSambat.Controls;
using NepalSambat.DB;
using NepalSambat.Services;
using NepalSambat.View;
using NepalSambat.View.ContentViews;
using NepalSambat.ViewModels;
using NSLibrary.Interface;
using Xamarin.Forms;
using Xunit;

public class SettingsTabTests
{
    /// <summary>
    /// Shows tab T and joins its visible text with newlines, so assertions can match consecutive
    /// lines with StartsWith or Contains.
    /// </summary>
    static string Text<T>() where T : Page => string.Join("\n", Headless.VisibleText(AppHost.ShowTab<T>()));

    // Taps the row whose tap command is `command` (with `parameter`, if given) and lets the app settle.
    static void TapRow(Element root, ICommand command, string parameter = null)
    {
        // Takes the first match in tree order. When no parameter is given, any row bound to the
        // command matches, whatever its CommandParameter.
        Headless.Tap(root.Descendants().OfType<View>().First(v => v.GestureRecognizers.OfType<TapGestureRecognizer>()
            .Any(t => t.Command == command && (parameter == null || (string)t.CommandParameter == parameter))));
        AppHost.Settle();
    }

    static (SettingPageView, SettingViewModel) StartAtSettings()
    {
        AppHost.Start();
        var page = AppHost.ShowTab<SettingPageView>();
        return (page, (SettingViewModel)page.BindingContext);
    }

    static CaptionData NepalBhasaCaptions(NSCompositeService service)
    {
        // Builds the expected Nepal Bhasa captions straight from the service's language constants,
        // so the expectation does not go through the view models under test.
        var helper = new CalculatedDateHelper();
        helper.FillNSConstants(service.NSLanguageConstants);
        return helper.GetCaption(NSConstants.NSLanguage.NEPAL_BHASA);
    }

    [Fact]
    public void ChoosingNepalBhasaTurnsTheCaptionsAndTheDatesOfEveryTabToNepalBhasa()
    {
        var (page, vm) = StartAtSettings();
        var service = NSCompositeService.GetInstance();
        var nb = NepalBhasaCaptions(service);
        // Here parameter "1" selects Nepal Bhasa, while in the theme test it selects Dark, so each
        // parameter's meaning depends on its command.
        TapRow(page, vm.LanguagePreferencesCommand, "1");
        try
        {
            var today = service.Today;
            Assert.StartsWith($"{nb.Settings}\n{nb.LanguagePreferences}\nनेपालभाषा", Text<SettingPageView>());
            // A non-English language switches the font resources to the Devanagari family.
            Assert.Equal("NotoSansDevanagariRegular", Application.Current.Resources["DefaultFontFamilyRegular"]);
            Assert.StartsWith($"{nb.Today}\n{today.DateString}\n", Text<DailyEventsPageView>());
            Assert.StartsWith($"{nb.Festivals}\n{today.DateString}\n", Text<FestivalPageView>());
            var calendar = Text<CalenderSheetsPageView>();
            Assert.StartsWith(nb.Calendar, calendar);
            Assert.Contains(today.MonthName, calendar);
            var converter = Text<DateConverterPageView>();
            Assert.StartsWith(nb.DateConverter, converter);
            Assert.Contains(today.BSDateString, converter);
        }
        finally
        {
            // Restores English on the shared service, so later tests start from it even when an
            // assertion above fails.
            service.Language = 0;
        }
    }

    [Fact]
    public void TryAgainAfterAFailedLanguageChangeFetchesThatLanguagesData()
    {
        var (page, vm) = StartAtSettings();
        var service = NSCompositeService.GetInstance();
        // With today's row taken out of the database, the language change fails, which puts the
        // view model into its error state.
        var todayRow = AppHost.RemoveTodaysRow();
        try
        {
            TapRow(page, vm.LanguagePreferencesCommand, "1");
            Assert.True(vm.IsOnErrorState);
            // The row is put back on a worker thread, and the test waits for it so that the insert
            // completes before Try Again runs.
            Task.Run(() => NSDatabase.Database.InsertAsync(todayRow)).Wait();
            vm.OnTryAgainCommand.Execute(null);
            AppHost.Settle();
            Assert.False(vm.IsOnErrorState);
            Assert.StartsWith(NepalBhasaCaptions(service).Settings + "\n", Text<SettingPageView>());
        }
        finally
        {
            service.Language = 0;
        }
    }

    [Fact]
    public void ChoosingDarkSetsTheAppsTheme()
    {
        var (page, vm) = StartAtSettings();
        TapRow(page, vm.ThemePreferencesCommand, "1");
        Assert.Equal(OSAppTheme.Dark, Application.Current.UserAppTheme);
        // The row shows the chosen theme's name on the line after its caption.
        Assert.Contains($"{vm.AppCaptionData.ThemePreferences}\nDark\n", string.Join("\n", Headless.VisibleText(page)));
        TapRow(page, vm.ThemePreferencesCommand, "0");
        Assert.Equal(OSAppTheme.Light, Application.Current.UserAppTheme);
    }

    [Fact]
    public void EachSettingsRowPushesItsPageAndBackPopsIt()
    {
        var (page, vm) = StartAtSettings();
        var captions = NSCompositeService.GetInstance().AppCaptionData;
        var navigation = Application.Current.MainPage.Navigation;
        // Each entry gives a row's command, its page title and the URL its web view must load. The
        // disclaimer has no URL and shows its text in a DisclaimerView instead.
        foreach (var (command, title, url) in new (ICommand, string, string)[]
        {
            (vm.NavigateToCreditsPage, captions.Credits, "https://calendar-api.example/credits.html"),
            (vm.NavigateToNSAlgPage, captions.BasedOn, "https://drive.google.com/viewerng/viewer?embedded=true&url=https://calendar-api.example/nsalgorithm.pdf"),
            (vm.NavigateToPrivacyPolicyPage, "Privacy Policy", "https://calendar-api.example/privacypolicy.html"),
            (vm.NavigateToDisclaimerPage, captions.Disclaimer, null),
        })
        {
            TapRow(page, command);
            // Each page is pushed modally and must be the only page on the modal stack.
            var pushed = Assert.Single(navigation.ModalStack);
            Assert.Equal(title, Headless.VisibleText(pushed).First());
            if (url == null) Assert.Equal(captions.DisclaimerText, Assert.IsType<DisclaimerView>(pushed).Descendants().OfType<Label>().Last().Text);
            else Assert.Equal(url, ((UrlWebViewSource)Assert.IsType<WebViewPageView>(pushed).FindByName<PdfWebView>("PdfWebView").Source).Url);
            // NavigateToSettingPage is read dynamically from each pushed page's view model, so all
            // four view models must expose a command by that name.
            TapRow(pushed, ((dynamic)pushed.BindingContext).NavigateToSettingPage);
            // The modal stack must be empty again before the next row is tried.
            Assert.Empty(navigation.ModalStack);
        }
    }
}
