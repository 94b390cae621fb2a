using System;
using System.Linq;
using NepalSambat;
using NepalSambat.Droid;
using Xamarin.Forms;
using Xunit;

/// <summary>Starts the app as the console host (002_Mobile MainActivity) starts it, and lets it settle.</summary>
public static class AppHost
{
    public static App Start()
    {
        // the apps of earlier tests are gone, as on a phone where one app runs
        Application.Current = null;
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
        var app = MainActivity.OnCreate();
        Settle();
        return app;
    }

    public static void Settle() => Assert.True(Headless.Settle(), "the app did not settle");

    /// <summary>The root page of the main page's tab of type T (MainPage wraps each in a NavigationPage)</summary>
    public static T Tab<T>() where T : Page
        => ((TabbedPage)Application.Current.MainPage).Children.Select(c => ((NavigationPage)c).RootPage).OfType<T>().Single();

    /// <summary>Shows that tab (as tapping it does), lets the app settle and returns its page</summary>
    public static T ShowTab<T>() where T : Page
    {
        var tabs = (TabbedPage)Application.Current.MainPage;
        tabs.CurrentPage = tabs.Children.First(c => ((NavigationPage)c).RootPage is T);
        Settle();
        return Tab<T>();
    }
}
