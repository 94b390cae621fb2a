using System;
using System.Linq;
using NepalSambat.Controls;
using NepalSambat.Services;
using NepalSambat.View;
using NepalSambat.View.ContentViews;
using NepalSambat.ViewModels;
using Xamarin.Forms;
using Xunit;

public class DateConverterTests
{
    static DateConverterPageView Open()
    {
        NSCompositeService.GetInstance().Language = 0;
        AppHost.Start();
        return AppHost.ShowTab<DateConverterPageView>();
    }

    // Taps the calendar's tab (AD, BS or NS), picks year, month, (paksha,) day in its pickers and taps Convert
    static DateConverterPageViewModel Convert(DateConverterPageView page, string calendar, params int[] values)
    {
        var vm = (DateConverterPageViewModel)page.BindingContext;
        var buttons = page.Descendants().OfType<Button>().ToList();
        // The calendar tab buttons are told apart by their CommandParameter.
        Headless.Tap(buttons.Single(b => (string)b.CommandParameter == calendar));
        var d = vm.PickerData;
        // NS needs a paksha picker as well, so it takes four values where AD and BS take three.
        var lists = calendar == "AD" ? new[] { d.ADYears, d.ADMonths, d.ADDays }
            : calendar == "BS" ? new[] { d.BSYears, d.BSMonths, d.BSDays } : new[] { d.NSYears, d.NSMonths, d.NSPakshas, d.NSDays };
        // Only the visible converter's pickers are used. The hidden ones share the same lists.
        var shown = page.Descendants().Where(v => v is DateconverterADToBSNS || v is DateConverterBSToNSAD || v is DateConverterNSToADBS).Cast<ContentView>().Single(v => v.IsVisible);
        var pickers = shown.Descendants().OfType<CustomPicker>().ToList();
        for (int i = 0; i < lists.Length; i++)
            pickers.Single(p => p.ItemsSource == lists[i]).SelectedItem = lists[i].Single(x => x.Value == values[i]);
        // The Convert button is found by its caption text, which is why Open sets language 0.
        Headless.Tap(buttons.Single(b => b.Text == vm.AppCaptionData.Convert));
        AppHost.Settle();
        return vm;
    }

    // BS 2083 Baishakh 1 = 14 Apr 2026 (Chaitra krishna 12); Laxmi Puja 2025 = 21 Oct 2025 = BS 2082 Kartik 4 = NS 1145 Kaula Ga 15 (Ammai)
    [Fact]
    public void ConvertingAnADABSAndAnNSDateShowsThatDayInAllThreeCalendars()
    {
        var page = Open();
        // The BS and NS inputs name the same day, so they expect the same three results.
        foreach (var (calendar, date, expected) in new[] {
            ("AD", new[] { 2026, 4, 14 }, new[] { "12 Chaulaga, 1146", "14 Apr 2026", "1 Baishakh 2083" }),
            ("BS", new[] { 2082, 7, 4 }, new[] { "15 Kaulaga, 1145", "21 Oct 2025", "4 Kartik 2082" }),
            ("NS", new[] { 1145, 12, 2, 15 }, new[] { "15 Kaulaga, 1145", "21 Oct 2025", "4 Kartik 2082" }) })
        {
            Convert(page, calendar, date);
            // Shown texts are trimmed before comparing.
            var results = Headless.VisibleText(page.Descendants().OfType<DateConverterResults>().Single()).Select(t => t.Trim()).ToList();
            Assert.All(expected, e => Assert.Contains(e, results));
        }
    }

    [Fact]
    public void WhenTheApiCannotAnswerTheErrorShows()
    {
        var page = Open();
        Environment.SetEnvironmentVariable("NSAPI_BASE_URL", $"http://127.0.0.1:{TestEnvironment.FreePort()}/");
        try
        {
            var vm = Convert(page, "AD", 2031, 5, 6);
            Assert.Contains(vm.AppCaptionData.InternetError, Headless.VisibleText(page));
            Assert.Empty(Headless.VisibleText(page.Descendants().OfType<DateConverterResults>().Single()));
        }
        finally
        {
            Environment.SetEnvironmentVariable("NSAPI_BASE_URL", TestEnvironment.ApiBaseUrl);
        }
    }
}
