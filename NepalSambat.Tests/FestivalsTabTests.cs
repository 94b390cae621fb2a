/*
 * Drives the Festivals tab headless through AppHost and Headless: the grouped list of upcoming
 * festivals, the search sheet's live filter, and a picked festival searched in a chosen year,
 * which opens an EventsSearchPageView. Each test starts the app afresh with OpenTab. Controls are
 * found by walking the page's descendants by type rather than by name, so the tests depend on how
 * many controls of each type the page holds and in what order.
 */
using System;
using System.Linq;
using NepalSambat.Utilities;
using NepalSambat.View;
using NepalSambat.ViewModels;
using NSLibrary.Interface;
using Xamarin.Forms;
using Xunit;

public class FestivalsTabTests
{
    static FestivalPageView OpenTab()
    {
        AppHost.Start();
        return AppHost.ShowTab<FestivalPageView>();
    }

    /// <summary>
    /// The tab holds exactly two CollectionViews, told apart by IsGrouped: the grouped festival
    /// list and the ungrouped search results. Single throws if either count changes.
    /// </summary>
    static CollectionView List(Page page, bool grouped) => page.Descendants().OfType<CollectionView>().Single(c => c.IsGrouped == grouped);

    [Fact]
    public void TabListsTheNext300DaysOfFestivalsGroupedByNSMonth()
    {
        var list = List(OpenTab(), true);
        // Items are wrapped twice: each group is a FestivalsGroup of ListWrapper items, and each
        // wrapper's Data is the DayEventData.
        var groups = list.ItemsSource.Cast<FestivalsGroup<ListWrapper<DayEventData>>>().ToList();
        var months = groups.Select(g => g.MonthName).ToList();
        // About 300 days span nine to twelve month groups. The next check also requires each month
        // header to be shown, in the same order as the groups.
        Assert.InRange(months.Count, 9, 12);
        Assert.Equal(months, Headless.VisibleText(list).Where(months.Contains));
        Assert.All(groups, g => Assert.All(g, e => Assert.Equal(g.MonthName, e.Data.NSMonthName)));
        // ElapsedDay counts days from today. The list must be sorted ascending by it, and its last
        // entry must fall between 250 and 300, which fits a 300-day window.
        var days = groups.SelectMany(g => g).Select(e => int.Parse(e.Data.ElapsedDay)).ToList();
        Assert.Equal(days.OrderBy(d => d), days);
        Assert.InRange(days.Last(), 250, 300);
    }

    [Fact]
    public void TypingANameFiltersTheFestivalList()
    {
        var page = OpenTab();
        var results = List(page, false);
        // the search sheet is sized in device-independent units: the screen less 30, closed just below it
        var sheet = page.Descendants().OfType<Frame>().Single(f => f.Descendants().Contains(results));
        var screen = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
        // Height and offset are compared as one tuple. For example, a 2400-pixel-high screen at
        // density 3 is 800 units, so the expected height is 770 and TranslationY is 800.
        Assert.Equal((screen.Height / screen.Density - 30, screen.Height / screen.Density), (sheet.HeightRequest, sheet.TranslationY));
        // Before any text is typed, the results list shows only the no-results message.
        Assert.Equal(new[] { "No results match your search filter" }, Headless.VisibleText(results));
        page.Descendants().OfType<Entry>().Single().Text = "purnima";
        var shown = Headless.VisibleText(results).ToList();
        Assert.NotEmpty(shown);
        // The lower-case query must bring up titles containing "Purnima", so the filter must
        // ignore case.
        Assert.All(shown, t => Assert.Contains("Purnima", t));
    }

    [Fact]
    public void PickingAFestivalAndSearchingShowsItsDaysInTheChosenYear()
    {
        var page = OpenTab();
        // This tap relies on the first Button in tree order, so reordering the page's buttons
        // changes what it does.
        Headless.Tap(page.Descendants().OfType<Button>().First());
        page.Descendants().OfType<Entry>().Single().Text = "Yomari";
        var festival = List(page, false).Descendants().OfType<Label>().First();
        string name = festival.Text;
        Headless.Tap(festival);
        // The first picker is set to its third item. The second picker's items are read as
        // DropItem, whose Value holds the year.
        var pickers = page.Descendants().OfType<Picker>().ToList();
        pickers[0].SelectedItem = pickers[0].ItemsSource[2];
        pickers[1].SelectedItem = pickers[1].ItemsSource.Cast<DropItem>().Single(y => y.Value == 2027);
        Headless.Tap(page.Descendants().OfType<Button>().Single(b => b.Text == "Search"));
        AppHost.Settle();

        var search = Assert.IsType<EventsSearchPageView>(Headless.TopPage);
        var list = search.Descendants().OfType<CollectionView>().Single();
        var cards = list.ItemsSource.Cast<DayEventData>().ToList();
        Assert.NotEmpty(cards);
        Assert.All(cards, c => Assert.Contains(name, c.Title));
        // ElapsedDay carries no sign, so the sign comes from the "ago" suffix. A card 10 days ago
        // gives today minus 10 days, and that date must fall in 2027.
        Assert.All(cards, c => Assert.Equal(2027, DateTime.Today.AddDays(int.Parse(c.ElapsedDay) * (c.ElapsedDayString.EndsWith("ago") ? -1 : 1)).Year));
        Assert.Equal(cards.Select(c => c.FullDate), Headless.VisibleText(list).Where(t => t.Contains(" | ")));
        // The first Grid with a gesture recognizer serves as the back control. After tapping it,
        // the main page must be on top again.
        Headless.Tap(search.Descendants().OfType<Grid>().First(g => g.GestureRecognizers.Count > 0));
        AppHost.Settle();
        Assert.Same(Application.Current.MainPage, Headless.TopPage);

        // The pickers found earlier are still on the festival page, so only the year changes for
        // the second search.
        pickers[1].SelectedItem = pickers[1].ItemsSource.Cast<DropItem>().Single(y => y.Value == 2040);
        Headless.Tap(page.Descendants().OfType<Button>().Single(b => b.Text == "Search"));
        AppHost.Settle();
        // A year with no match shows a message naming the festival and the year instead of a
        // result list.
        Assert.Contains($"{name} doesn't fall in the year 2040 AD", Headless.VisibleText(Headless.TopPage));
    }
}
