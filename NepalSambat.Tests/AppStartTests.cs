using System;
using System.Linq;
using System.Threading.Tasks;
using NepalSambat;
using NepalSambat.DB;
using NepalSambat.Services;
using NepalSambat.View;
using Xamarin.Forms;
using Xunit;

public class AppStartTests
{
    [Fact]
    public void TheAppGoesFromTheLoadingScreenToTheMainPageWithItsFiveTabs()
    {
        // OnCreate is called without settling, so the first MainPage seen is still the loading
        // screen.
        var app = NepalSambat.Droid.MainActivity.OnCreate();
        Assert.IsType<LoadingScreenView>(app.MainPage);
        AppHost.Settle();
        var main = Assert.IsType<MainPage>(app.MainPage);
        Assert.Equal(new[] { typeof(DailyEventsPageView), typeof(CalenderSheetsPageView), typeof(FestivalPageView), typeof(DateConverterPageView), typeof(SettingPageView) },
            main.Children.Select(tab => ((NavigationPage)tab).RootPage.GetType()));
    }

    [Fact]
    public void WhenTodayCannotBeReadTheLoadingScreenShowsTheErrorAndTryAgainRetries()
    {
        var service = NSCompositeService.GetInstance();
        // Language 0 makes the expected English texts match.
        service.Language = 0;
        // The row is removed before Start, so the start-up read of today fails.
        var todayRow = AppHost.RemoveTodaysRow();

        var loading = Assert.IsType<LoadingScreenView>(AppHost.Start().MainPage);
        Assert.Equal(new[] { "Something went wrong. Please try again.", "Try Again" }, Headless.VisibleText(loading));

        // The row is put back before tapping, so the retry can succeed.
        Task.Run(() => NSDatabase.Database.InsertAsync(todayRow)).Wait();
        Headless.Tap(loading.Descendants().OfType<Button>().Single());
        AppHost.Settle();
        Assert.IsType<MainPage>(Application.Current.MainPage);
    }
}
