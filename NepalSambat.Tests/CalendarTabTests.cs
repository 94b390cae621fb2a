using System;
using System.Linq;
using NepalSambat.Constants;
using NepalSambat.Utilities;
using NepalSambat.View;
using NepalSambat.View.ContentViews;
using NepalSambat.ViewModels;
using NSLibrary.Interface;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace NepalSambat.Tests
{
    // The Calendar tab through the running app: month grid, previous/next, tapping a day.
    public class CalendarTabTests
    {
        static (CalenderSheetsPageView Page, CalendarSheetViewModel Vm) CalendarTab()
        {
            AppHost.Start();
            var page = AppHost.ShowTab<CalenderSheetsPageView>();
            return (page, (CalendarSheetViewModel)page.BindingContext);
        }

        static DateTime AD(NSCalendarData d) => AppDateParseHelper.GetDateFromADString(d.ADString).Date;

        static void Tap(Element root, Func<Xamarin.Forms.View, bool> which)
        {
            // Only views with a gesture recognizer, or ImageButtons, count as tappable. The first
            // one matching `which` is tapped, and it throws if none does.
            Headless.Tap(root.Descendants().OfType<Xamarin.Forms.View>().Where(v => v.GestureRecognizers.Count > 0 || v is ImageButton).First(which));
            AppHost.Settle();
        }

        [Fact]
        public void ShowsTheNSMonthContainingToday()
        {
            var (page, vm) = CalendarTab();
            var today = vm.CurrentMonth.MonthDates.Single(d => AD(d) == DateTime.Today);
            Assert.Same(today, vm.Today);
            var cells = page.Descendants().OfType<CollectionView>().Single().LogicalChildren;
            // One blank cell per weekday before the first day, then one cell per day. StartingDay
            // 4 with 30 days gives 3 + 30 = 33 cells.
            Assert.Equal(vm.CurrentMonth.StartingDay - 1 + vm.CurrentMonth.MonthDates.Length, cells.Count);
            // Today is left out because its cell is the selected one. Any other day with DayOfWeek
            // 7 must show all its labels in the holiday red.
            var holiday = cells.First(c => c.BindingContext is GridWrapper<NSCalendarData> w && w.Item.DayOfWeek == 7 && w.Item != today);
            Assert.All(holiday.Descendants().OfType<Label>(), l => Assert.Equal(ColorConstant.PrimaryRedConstant, l.TextColor));
            var text = Headless.VisibleText(page).ToList();
            Assert.Contains(vm.CurrentMonth.NsMonth, text);
            Assert.Contains(today.DayName + "\n" + today.DayString, text);
        }

        [Fact]
        public void NextAndPreviousMoveByOneNSMonth()
        {
            var (page, vm) = CalendarTab();
            var top = page.Descendants().OfType<CalendarTopControl>().Single();
            var month = vm.CurrentMonth;
            // Column 2 of the top control moves forward and column 0 moves back.
            Tap(top, v => Grid.GetColumn(v) == 2);
            // The next month starts the day after the old month's last day.
            Assert.Equal(AD(month.MonthDates.Last()).AddDays(1), AD(vm.CurrentMonth.MonthDates[0]));
            Assert.Contains(vm.CurrentMonth.NsMonth, Headless.VisibleText(page));
            // Two steps back from the next month land on the month before the starting one.
            Tap(top, v => Grid.GetColumn(v) == 0);
            Tap(top, v => Grid.GetColumn(v) == 0);
            Assert.Equal(AD(month.MonthDates[0]).AddDays(-1), AD(vm.CurrentMonth.MonthDates.Last()));
        }

        [Fact]
        public void TappingADaySelectsItAndShowsItsFestivalsInThePopup()
        {
            var (page, vm) = CalendarTab();
            // A day other than today, so selecting it visibly changes vm.Today.
            var day = vm.CalendarDays.First(w => w.Item.Festivals.Count > 0 && AD(w.Item) != DateTime.Today);
            Tap(page.Descendants().OfType<CalendarGrid>().Single(), v => v.BindingContext == day);
            Assert.Same(day.Item, vm.Today);
            Assert.Equal(ColorConstant.PrimaryRedConstant, day.GridBackgroundColor);
            var popup = Assert.IsType<CalendarPopUp>(PopupNavigation.Instance.PopupStack.Single());
            Assert.Contains(string.Join("\n", day.Item.Festivals), Headless.VisibleText(popup));
            Tap(popup, v => v is ImageButton);
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }
    }
}
