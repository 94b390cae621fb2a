/*
 * Builds the app's main tabbed screen the first time it appears: five tabs, each wrapping a page
 * in its own navigation stack. Whenever the selected tab changes, each tab's icon switches between
 * a marked and an unmarked image. The icon swap depends on the order of Children matching the
 * order of the two image lists.
 */
using NepalSambat.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace NepalSambat
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [DesignTimeVisible(false)]
    public partial class MainPage : Xamarin.Forms.TabbedPage
    {
        /// <summary>
        /// Set at the start of SetupTabBar so later appearances of this page don't add a second set
        /// of tabs and handlers.
        /// </summary>
        bool isTabBarSet;
        public MainPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            if (!isTabBarSet)
            {
                SetupTabBar();
            }
        }

        private void SetupTabBar()
        {
            isTabBarSet = true;

            // Only this tab starts with its marked icon, because it is selected first and the
            // handler below runs only on later tab switches.
            NavigationPage todayTab = new NavigationPage(new DailyEventsPageView()) { IconImageSource = "today_tab_marked.png" };
            NavigationPage calendarTab = new NavigationPage(new CalenderSheetsPageView()) { IconImageSource = "calendar_tab_unmarked.png" };
            NavigationPage festivalTab = new NavigationPage(new FestivalPageView()) { IconImageSource = "festival_tab_unmarked.png" };
            NavigationPage dateConverterTab = new NavigationPage(new DateConverterPageView()) { IconImageSource = "dateconverter_tab_unmarked.png" };
            NavigationPage settingsTab = new NavigationPage(new SettingPageView()) { IconImageSource = "settings_tab_unmarked.png" };

            Children.Add(todayTab);
            Children.Add(calendarTab);
            Children.Add(festivalTab);
            Children.Add(dateConverterTab);
            Children.Add(settingsTab);

            // Entry i in each list belongs to the i-th child added above. Adding or reordering a
            // tab means editing both lists, or icons go to the wrong tab, or the index runs past
            // the list end.
            List<string> selectedImages = new List<string>() { "today_tab_marked.png", "calendar_tab_marked.png", "festival_tab_marked.png", "dateconverter_tab_marked.png", "settings_tab_marked.png" };
            List<string> unselectedImages = new List<string>() { "today_tab_unmarked.png", "calendar_tab_unmarked.png", "festival_tab_unmarked.png", "dateconverter_tab_unmarked.png", "settings_tab_unmarked.png" };

            this.CurrentPageChanged += (sender, e) =>
            {
                var current = CurrentPage;

                var tabbedPages = Children.ToList();

                for (var i = 0; i < tabbedPages.Count; i++)
                {
                    var page = tabbedPages[i];
                    // The selected tab gets its marked image and every other tab its unmarked one,
                    // so exactly one tab looks active.
                    if (current.Equals(page))
                    {
                        page.IconImageSource = selectedImages[i];
                    }
                    else
                    {
                        page.IconImageSource = unselectedImages[i];
                    }
                }
            };
        }
    }
}
