using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using NepalSambat.DB;
using NepalSambat.Exceptions;
using NepalSambat.Services;
using NSLibrary.Interface;
using Xamarin.Essentials;
using Xunit;
using static NSLibrary.Interface.NSConstants;

public class DataLayerTests
{
    /// <summary>
    /// The service is a shared singleton, so tests that change its Language set it back.
    /// </summary>
    readonly NSCompositeService service = NSCompositeService.GetInstance();

    [Fact]
    public async Task TodayIsReadFromTheDatabaseAndThenSkipsTheLoadingPage()
    {
        // With the cache cleared, today is not known yet and the loading page is needed.
        service.InvalidateCache();
        Assert.True(await service.ShouldShowLoadingPage());
        var today = await service.FetchTodayData();
        Assert.Equal(DateTime.Today, today.AD);
        Assert.False(await service.ShouldShowLoadingPage());
        Assert.Equal(today.ADString, service.Today.ADString);
    }

    [Fact]
    public async Task DailyEventsAre31DaysCentredOnTheDate()
    {
        // The time of day is dropped. days[15] is the date itself, with 15 days on each side, so
        // 15 + 1 + 15 = 31.
        var days = await service.FetchDailyEventsData(new DateTime(2027, 3, 1, 15, 30, 0));
        Assert.Equal(31, days.Count);
        Assert.Equal(new DateTime(2027, 3, 1), days[15].AD);
        Assert.Equal(Enumerable.Range(0, 31).Select(i => days[0].AD.AddDays(i)), days.Select(d => d.AD));
    }

    [Fact]
    public async Task MonthIsTheWholeNSMonthContainingTheDate()
    {
        var month = await service.FetchMonthlyNSData(DateTime.Today, false);
        var days = month.MonthDates;
        Assert.Contains(days, d => d.AD == DateTime.Today);
        Assert.InRange(days.Length, 29, 30);
        // Every day of the month shares the first day's year, month and anala and nhala flags.
        Assert.All(days, d => Assert.Equal((days[0].Year, days[0].Month, days[0].IsAnala, days[0].IsNhala), (d.Year, d.Month, d.IsAnala, d.IsNhala)));
        // The day before the first day must be the last day of the previous month.
        var previous = await service.FetchMonthlyNSData(days[0].AD.AddDays(-1), false);
        Assert.Equal(days[0].AD.AddDays(-1), previous.MonthDates.Last().AD);
        // MonthEventsInfo holds one entry per day that has a festival.
        Assert.Equal(days.Count(d => d.Festivals.Count > 0), month.MonthEventsInfo.Length);
        var february = await service.FetchMonthlyNSData(new DateTime(2027, 2, 21), false);
        Assert.Contains("World Mother Language Day", february.MonthDates.Single(d => d.AD == new DateTime(2027, 2, 21)).Festivals);
    }

    [Fact]
    public async Task ADayIsFoundByItsNSDateIncludingAnAnalaMonth()
    {
        var db = await NSDatabase.Instance;
        // The ADDate strings come back in M/d/yyyy form.
        Assert.Equal("12/11/2026", (await db.GetMinifiedData(1147, 2, 2, (int)NSCalendarType.NS, 1)).ADDate);
        Assert.Equal("7/5/2026", (await db.GetMinifiedData(1146, 8, 5, (int)NSCalendarType.NS, 2)).ADDate);
        Assert.Equal("5/17/2026", (await db.GetMinifiedData(1146, 14, 1, (int)NSCalendarType.NS, 1)).ADDate);
    }

    [Fact]
    public async Task EventListHoldsTheFestivalDaysOfTheNext300Days()
    {
        var events = await service.GetEventList();
        Assert.NotEmpty(events);
        Assert.All(events, e => Assert.False(string.IsNullOrWhiteSpace(e.Title)));
        // ElapsedDay counts days from today, so no event lies in the past.
        Assert.All(events, e => Assert.InRange(int.Parse(e.ElapsedDay), 0, 300));
        Assert.DoesNotContain(events, e => e.ElapsedDayString.EndsWith("ago"));
    }

    [Theory]
    [InlineData(NSCalendarType.NS, "1146")]
    [InlineData(NSCalendarType.AD, "2027")]
    [InlineData(NSCalendarType.BS, "2083")]
    public async Task SearchFindsTheFestivalOnceInAYear(NSCalendarType type, string year)
    {
        // The lower-case query still finds "Laxmi Puja" exactly once in a year of each calendar.
        var found = await service.GetSearchedEvent("laxmi puja", type, year);
        Assert.Equal("Laxmi Puja", Assert.Single(found).Title);
    }

    [Theory]
    [InlineData(0, "Try Again")]
    [InlineData(1, "हानं कुतः यानादिसँ")]
    [InlineData(2, "पुन: प्रयास गर्नुहोस्।")]
    public async Task CaptionsFollowTheLanguage(int language, string tryAgain)
    {
        // Language is put back to 0 in finally because the service is shared.
        service.Language = language;
        try
        {
            Assert.Equal(tryAgain, (await service.FetchCaptionData()).TryAgain);
            Assert.Equal(tryAgain, service.AppCaptionData.TryAgain);
        }
        finally
        {
            service.Language = 0;
        }
    }

    [Fact]
    public async Task ConvertDateThroughTheApiAgreesWithTheDatabase()
    {
        var converted = await service.ConvertDate(2027, 1, 15, (int)NSCalendarType.AD, 0);
        // Index 15 of the 31 daily events is the requested date itself.
        var local = (await service.FetchDailyEventsData(new DateTime(2027, 1, 15)))[15];
        Assert.Equal((local.AD, local.NSDateString, local.BSDateString), (converted.AD, converted.NSDateString, converted.BSDateString));
    }

    [Fact]
    public async Task ConvertDateWithoutTheServerSaysThereIsNoConnection()
    {
        // Nothing listens on a free local port, so the request fails. The real URL is restored in
        // finally for later tests.
        Environment.SetEnvironmentVariable("NSAPI_BASE_URL", $"http://127.0.0.1:{TestEnvironment.FreePort()}/");
        try
        {
            var e = await Assert.ThrowsAsync<NoInternetConnectionException>(() => service.ConvertDate(2027, 2, 2, (int)NSCalendarType.AD, 0));
            Assert.Contains("internet", e.Message);
        }
        finally
        {
            Environment.SetEnvironmentVariable("NSAPI_BASE_URL", TestEnvironment.ApiBaseUrl);
        }
    }

    [Fact]
    public async Task DropDownItemsComeFromTheApi()
    {
        var items = await service.GetDropDownItems();
        Assert.Equal(12, items.ADMonths.Length);
        Assert.NotEmpty(items.NSYears);
    }

    [Fact]
    public async Task CacheIsInvalidatedOnlyWhenTheDataVersionChanges()
    {
        // The marker must survive while the stored version matches and vanish once it differs. The
        // version key is then rewritten to the current one.
        await BlobCache.LocalMachine.InsertObject("marker", 1);
        await service.InvalidateCacheIfNeeded();
        string version = await BlobCache.LocalMachine.GetObject<string>("v2/getversion");
        await BlobCache.LocalMachine.InsertObject("marker", 1);
        await service.InvalidateCacheIfNeeded();
        Assert.Equal(1, await BlobCache.LocalMachine.GetObject<int>("marker"));
        await BlobCache.LocalMachine.InsertObject("v2/getversion", version + "-old");
        await service.InvalidateCacheIfNeeded();
        await Assert.ThrowsAsync<System.Collections.Generic.KeyNotFoundException>(async () => await BlobCache.LocalMachine.GetObject<int>("marker"));
        Assert.Equal(version, await BlobCache.LocalMachine.GetObject<string>("v2/getversion"));
    }

    [Fact]
    public async Task SyncFetchesTheConstantsWhenTheirVersionIsUnknownOrChanged()
    {
        try
        {
            // An empty version forces the constants to be fetched.
            service.ConstantsVersion = "";
            service.NSLanguageConstants = "{}";
            await service.StartSync();
            string version = service.ConstantsVersion;
            Assert.NotEqual("", version);
            Assert.Contains("Laxmi Puja", service.NSLanguageConstants);

            // With the version unchanged nothing is fetched, so the "{}" stays.
            service.NSLanguageConstants = "{}";
            await service.StartSync();
            Assert.Equal("{}", service.NSLanguageConstants);

            // A version different from the server's makes the constants load again.
            service.ConstantsVersion = "old";
            await service.StartSync();
            Assert.Equal(version, service.ConstantsVersion);
            Assert.Contains("Laxmi Puja", service.NSLanguageConstants);
        }
        finally
        {
            // Both preferences are removed so the values set here do not reach other tests.
            Preferences.Remove(nameof(NSCompositeService.NSLanguageConstants));
            Preferences.Remove(nameof(NSCompositeService.ConstantsVersion));
        }
    }

    [Fact]
    public async Task PopulateRebuildsTheDatabaseFromTheBundledJson()
    {
        Assert.True(await service.PopulateSQLiteFile());
        var rows = await (await NSDatabase.Instance).GetDatesAsync();
        // The bundled JSON yields 1121 rows, and today must be among them.
        Assert.Equal(1121, rows.Count);
        Assert.Equal(DateTime.Today, (await service.FetchTodayData()).AD);
    }

    [Fact]
    public void DatabaseSandboxPageOpensOnTheBundledData()
    {
        var page = new NepalSambat.View.Sandbox.DatabaseSandboxPage();
        Assert.Contains("Clear DB", Xamarin.Forms.Headless.VisibleText(page));
    }
}
