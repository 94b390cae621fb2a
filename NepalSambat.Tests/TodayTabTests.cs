using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NepalSambat;
using NepalSambat.Interface;
using NepalSambat.Services;
using NepalSambat.View;
using NSLibrary.Interface;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

public class TodayTabTests
{
    class Toasts : IToastMessage
    {
        public readonly List<string> Shown = new List<string>();
        public void LongAlert(string message) => Shown.Add(message);
    }

    static readonly Lazy<MainPage> Main = new Lazy<MainPage>(() =>
    {
        Forms.Init();
        Headless.LoadApplication(new App());
        Assert.True(Headless.Settle());
        return Assert.IsType<MainPage>(Application.Current.MainPage);
    });

    static IEnumerable<T> All<T>(Element e) => new[] { e }.OfType<T>().Concat(e.LogicalChildren.SelectMany(All<T>));

    static CarouselView Carousel(out List<NSCalendarData> days)
    {
        var carousel = All<CarouselView>(Main.Value.Children[0]).Single();
        days = ((IEnumerable<NSCalendarData>)carousel.ItemsSource).ToList();
        return carousel;
    }

    [Fact]
    public void TodayIsInTheMiddleMovingRetitlesAndALanguageChangeReloadsOnReturn()
    {
        var carousel = Carousel(out var days);
        var today = days[15];
        Assert.Equal((31, 15, DateTime.Today), (days.Count, carousel.Position, today.AD.Date));
        var text = string.Join("\n", Headless.VisibleText(Main.Value.Children[0]));
        foreach (var t in new[] { today.DateString, today.NumericalDateString, today.BSDateString, today.ADDateString, today.SunriseTimeString, today.MoonsetTimeString, today.NakshatraName })
            Assert.Contains(t, text);

        carousel.Position = 16;
        Assert.Contains($"{NSCompositeService.GetInstance().AppCaptionData.NS} {days[16].NSDateString}, {days[16].DayOfWeekName}", Headless.VisibleText(Main.Value.Children[0]));

        Main.Value.CurrentPage = Main.Value.Children[4];
        NSCompositeService.GetInstance().ShouldReloadCarousel = true;
        Main.Value.CurrentPage = Main.Value.Children[0];
        Assert.True(Headless.Settle());
        Assert.Equal(15, Carousel(out _).Position);
        Assert.False(NSCompositeService.GetInstance().ShouldReloadCarousel);
    }

    [Fact]
    public async Task CopyingADateTextPutsItOnTheClipboardAndShowsAToast()
    {
        var toasts = new Toasts();
        DependencyService.RegisterSingleton<IToastMessage>(toasts);
        Carousel(out var days);
        var copy = All<ImageButton>(Main.Value.Children[0]).First(b => b.BindingContext == days[15]);
        Headless.Tap(copy);
        Assert.True(Headless.Settle());
        Assert.Equal(days[15].NumericalDateString, await Clipboard.GetTextAsync());
        Assert.EndsWith($" - {days[15].NumericalDateString}", Assert.Single(toasts.Shown));
    }
}
