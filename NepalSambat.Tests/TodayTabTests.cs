/*
 * Tests the Today tab's carousel: a 31-day window centred on today, the retitling when it moves,
 * the reload after the reload flag is set, and copying a date to the clipboard with a toast.
 * Controls are found by walking LogicalChildren through All.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NepalSambat.Droid;
using NepalSambat.Services;
using NepalSambat.View;
using NSLibrary.Interface;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

public class TodayTabTests
{
    /// <summary>
    /// Yields e itself when it is a T, then recurses into every logical child, so controls are
    /// found at any depth.
    /// </summary>
    static IEnumerable<T> All<T>(Element e) => new[] { e }.OfType<T>().Concat(e.LogicalChildren.SelectMany(All<T>));

    static CarouselView Carousel(out List<NSCalendarData> days)
    {
        var carousel = All<CarouselView>(AppHost.Tab<DailyEventsPageView>()).Single();
        days = ((IEnumerable<NSCalendarData>)carousel.ItemsSource).ToList();
        return carousel;
    }

    [Fact]
    public void TodayIsInTheMiddleMovingRetitlesAndALanguageChangeReloadsOnReturn()
    {
        AppHost.Start();
        var carousel = Carousel(out var days);
        var today = days[15];
        // 31 days with today at index 15 leaves 15 days on either side.
        Assert.Equal((31, 15, DateTime.Today), (days.Count, carousel.Position, today.AD.Date));
        var text = string.Join("\n", Headless.VisibleText(AppHost.Tab<DailyEventsPageView>()));
        foreach (var t in new[] { today.DateString, today.NumericalDateString, today.BSDateString, today.ADDateString, today.SunriseTimeString, today.MoonsetTimeString, today.NakshatraName })
            Assert.Contains(t, text);

        carousel.Position = 16;
        Assert.Contains($"{NSCompositeService.GetInstance().AppCaptionData.NS} {days[16].NSDateString}, {days[16].DayOfWeekName}", Headless.VisibleText(AppHost.Tab<DailyEventsPageView>()));

        AppHost.ShowTab<SettingPageView>();
        // The flag is set while another tab is shown. Returning to the Today tab must reload the
        // carousel, which puts it back at position 15 after the earlier move to 16.
        NSCompositeService.GetInstance().ShouldReloadCarousel = true;
        AppHost.ShowTab<DailyEventsPageView>();
        Assert.Equal(15, Carousel(out _).Position);
    }

    [Fact]
    public async Task CopyingADateTextPutsItOnTheClipboardAndShowsAToast()
    {
        AppHost.Start();
        Carousel(out var days);
        Headless.Tap(All<ImageButton>(AppHost.Tab<DailyEventsPageView>()).First(b => b.BindingContext == days[15]));
        AppHost.Settle();
        Assert.Equal(days[15].NumericalDateString, await Clipboard.GetTextAsync());
        // The toast text must end with the copied date after a dash. ToastMessage.LastMessage
        // holds the last toast shown.
        Assert.EndsWith($" - {days[15].NumericalDateString}", ToastMessage.LastMessage);
    }
}
