using System;
using System.Linq;
using System.Threading.Tasks;
using NepalSambat;
using NepalSambat.DB;
using NepalSambat.Droid;
using Xamarin.Forms;
using Xunit;

/// <summary>Starts the app as the console host (NepalSambat.Droid MainActivity) starts it, and lets it settle.</summary>
public static class AppHost
{
    public static App Start()
    {
        // the apps of earlier tests are gone, as on a phone where one app runs
        Application.Current = null;
        // Collecting, then waiting for finalizers, then collecting again lets earlier apps finish
        // finalizing before the new one starts.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
        var app = MainActivity.OnCreate();
        Settle();
        return app;
    }

    /// <summary>Deletes today's row from the database (so that reading today fails) and returns it, to be inserted again</summary>
    public static MinifiedData RemoveTodaysRow() => Task.Run(async () =>
    {
        // The row is read and deleted on a pool thread and the result is blocked on, so callers
        // stay synchronous.
        var row = await (await NSDatabase.Instance).GetSingleDate(DateTime.Now);
        await NSDatabase.Database.DeleteAsync(row);
        return row;
    }).Result;

    public static void Settle() => Assert.True(Headless.Settle(), "the app did not settle");

    /// <summary>The root page of the main page's tab of type T (MainPage wraps each in a NavigationPage)</summary>
    public static T Tab<T>() where T : Page
        => ((TabbedPage)Application.Current.MainPage).Children.Select(c => ((NavigationPage)c).RootPage).OfType<T>().Single();

    /// <summary>Shows that tab (as tapping it does), lets the app settle and returns its page</summary>
    public static T ShowTab<T>() where T : Page
    {
        var tabs = (TabbedPage)Application.Current.MainPage;
        // First throws if no tab has a root page of type T.
        tabs.CurrentPage = tabs.Children.First(c => ((NavigationPage)c).RootPage is T);
        Settle();
        return Tab<T>();
    }
}
