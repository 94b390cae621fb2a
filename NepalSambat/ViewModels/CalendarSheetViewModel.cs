/*
 * Drives the month calendar screen by fetching a month of Nepal Sambat dates, laying them out as a
 * seven-column grid and tracking the selected day. FetchMonthData is the single path that loads
 * data, and the constructor, the next and previous commands, try-again, reload and theme changes
 * all go through it. It stores the requested date in DateOfRequest so those retries reload the
 * same month. Tapping a grid cell moves the red highlight, updates Today, and opens a popup for
 * that day.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using NepalSambat.Constants;
using NepalSambat.Exceptions;
using NepalSambat.Interface;
using NepalSambat.Services;
using NepalSambat.Utilities;
using NepalSambat.View.ContentViews;
using NepalSambat.ViewModels.Base;
using NSLibrary.Interface;
using Rg.Plugins.Popup.Extensions;
using Sentry;
using Spiralogics.Core.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using static NepalSambat.Constants.AppCaptionData;

namespace NepalSambat.ViewModels
{
    public class CalendarSheetViewModel : ViewModelWithService
    {
        #region Private Variables
        /// <summary>
        /// Selected day shown on the sheet; set only through the Today property so Festivals stays
        /// in step.
        /// </summary>
        private NSCalendarData today;
        private MonthlyNSCalendarData currentMonth;
        private List<GridWrapper<NSCalendarData>> calendarDays;
        /// <summary>
        /// Grid index of the highlighted cell, or -1 when nothing is highlighted; reset on each
        /// month load because the grid is rebuilt.
        /// </summary>
        private int currentlySelectedDayIndex;
        private ObservableCollection<DayEventData> monthEvents;
        private double eventListHeight;
        private string festivals;
        private bool isPopupShown;
        /// <summary>
        /// Created empty in the constructor and exposed through SwipeViews; nothing in this class
        /// adds to it.
        /// </summary>
        List<SwipeView> swipeViews;
        int calendarGridHeight;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets Calendar Date on The Context of Calendar Sheet
        /// </summary>
        public NSCalendarData Today
        {
            get { return today; }
            set
            {
                // A day with an empty DayString is not stored; the current day is re-assigned
                // through this setter instead.
                if (value.DayString == "")
                {
                    Today = today;
                    return;
                }
                today = value;
                // Festival names are joined one per line, so ["A", "B"] becomes "A\nB", and a day
                // with none shows "-".
                if (value.Festivals.Count == 0)
                {
                    Festivals = "-";
                }
                else
                {
                    Festivals = value.Festivals[0];
                    for (int i = 1; i < value.Festivals.Count; i++)
                    {
                        Festivals += "\n" + value.Festivals[i];
                    }
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets Month Calendar Data on the Context of Calendar Sheet
        /// </summary>
        public MonthlyNSCalendarData CurrentMonth
        {
            get { return currentMonth; }
            set
            {
                currentMonth = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Grid Collection 
        /// </summary>
        public List<GridWrapper<NSCalendarData>> CalendarDays
        {
            get { return calendarDays; }
            private set
            {
                calendarDays = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Month Event Collection
        /// </summary>
        public ObservableCollection<DayEventData> MonthEvents
        {
            get { return monthEvents; }
            private set
            {
                monthEvents = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Height of the Event List on the screen.
        /// </summary>
        public double EventListHeight
        {
            get { return eventListHeight; }
            set
            {
                eventListHeight = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Private Property to Save Fetched Date
        /// </summary>
        private DateTime DateOfRequest { get; set; }

        /// <summary>
        /// Gets Festivals on the Calendar View
        /// </summary>
        public string Festivals
        {
            get
            {
                return festivals;
            }
            set
            {
                festivals = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// gets Swipe View
        /// </summary>
        public List<SwipeView> SwipeViews => swipeViews;

        #endregion

        #region ICommand

        public ICommand TappedGridItemCommand { set; get; }
        public ICommand TappedGridIndicatorItemCommand { set; get; }

        /// <summary>
        /// Command that is triggered when tapped on NEXT button on the context of Calendar View
        /// </summary>
        public ICommand TappedNextCommand
        {
            get
            {
                return new Command(() =>
                {
                    // The date after the last date of the shown month falls in the next month, so
                    // fetching it moves forward one month.
                    var arrayCalendar = CurrentMonth.MonthDates;
                    var LastCalendarDay = arrayCalendar[arrayCalendar.Length - 1];
                    var dateLastCalendarDay = AppDateParseHelper.GetDateFromADString(LastCalendarDay.ADString);
                    FetchMonthData(dateLastCalendarDay.AddDays(1));
                });
            }
        }

        /// <summary>
        /// Command Triggered when Tapped on Previous button on the context of Calendar View
        /// </summary>
        public ICommand TappedPreviousCommand
        {
            get
            {
                return new Command(() =>
                {
                    // The date before the first date of the shown month falls in the previous
                    // month, so fetching it moves back one month.
                    var day = AppDateParseHelper
                               .GetDateFromADString(CurrentMonth.MonthDates[0].ADString);
                    FetchMonthData(day.AddDays(-1));
                });
            }
        }

        /// <summary>
        /// Overridden and Added Logic
        /// When Try again is clicked it should refresh the entire calendar
        /// </summary>
        public override ICommand OnTryAgainCommand =>
            new Command(() => FetchMonthData(DateOfRequest));

        #endregion

        #region Calendar Grid

        /// <summary>
        /// Returns the Height for One Grid Item
        /// </summary>
        public int GridCellHeight
        {
            get
            {
                // Fixed row height used by setCalendarGridHeight to size the whole grid.
                return 65;
            }
        }
        public int CalendarGridHeight
        {
            get
            {
                return calendarGridHeight;
            }
            set
            {
                calendarGridHeight = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Calendar View Model Contructor
        /// Initializes all the commands used
        /// </summary>
        public CalendarSheetViewModel()
        {
            swipeViews = new List<SwipeView>();
            calendarDays = new List<GridWrapper<NSCalendarData>>();
            monthEvents = new ObservableCollection<DayEventData>();
            // FetchMonthData runs synchronously up to its first await and finishes later, after
            // the rest of the constructor has run.
            FetchMonthData(DateTime.Now);
            currentlySelectedDayIndex = -1;
            TappedGridItemCommand = new Command<GridWrapper<NSCalendarData>>(OnTappedGridItem);
            // A theme change rebuilds the grid for the month that was last requested.
            Application.Current.RequestedThemeChanged += (s, a) => FetchMonthData(DateOfRequest);
        }

        #endregion

        #region Tapped Grid Logic

        /// <summary>
        /// Logic to perform when Tapped on grid item. Invokes when user taps on the 
        /// Calendar Grid. Responsible for showing calendar pop-up. Sets the calendar grid with
        /// selectable item which represents tapped on grid item
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        private async void OnTappedGridItem(GridWrapper<NSCalendarData> day)
        {
            // Clears the busy flag before handling the tap.
            IsBusy = false;
            // Only cells whose Day is positive respond to a tap; other cells are ignored.
            if (CalendarDays[day.Index].Item.Day > 0)
            {
                // Puts the previous cell back to the normal background before highlighting the new
                // one, so only one cell stays red.
                if (currentlySelectedDayIndex >= 0)
                    CalendarDays[currentlySelectedDayIndex].GridBackgroundColor = ColorConstant.PrimaryHakuWhiteConstant;

                CalendarDays[day.Index].GridBackgroundColor = ColorConstant.PrimaryRedConstant;
                currentlySelectedDayIndex = day.Index;
                Today = day.Item;
                // While one popup push is being awaited, further taps still move the highlight but
                // do not push another popup.
                if (!isPopupShown)
                {
                    isPopupShown = true;
                    await Application.Current.MainPage.Navigation.PushPopupAsync(new CalendarPopUp(day.Item));
                    isPopupShown = false;
                }
            }
        }

        #endregion

        #region Reload Action

        /// <summary>
        /// Method Invoke when Reload Command is Called from Base View Model 
        /// </summary>
        /// <param name="arg"></param>
        protected override void OnReload(int arg)
        {
            base.OnReload(arg);
            // Reloads the month that was last requested rather than the current month.
            FetchMonthData(DateOfRequest);
        }

        #endregion

        #region Fetch Month Logic

        /// <summary>
        /// Fetches Month Data based on the provided date.
        /// </summary>
        /// <param name="dt"></param>
        private async void FetchMonthData(DateTime dt)
        {
            Title = Calendar;
            // Saved before the fetch so that try-again, reload and theme changes can repeat this
            // request even if it fails.
            DateOfRequest = dt;
            IsBusy = true;
            TryAgainVisibility = false;
            PoweredByVisibility = true;
            IsOnErrorState = false;
            try
            {
                CurrentMonth = await compositeService.FetchMonthlyNSData(dt, false);

                // StartingDay is the column of the first date, so StartingDay - 1 blank cells come
                // first; for example, a value of 4 adds three blanks and the first date lands in
                // the fourth column.
                var startingDay = CurrentMonth.StartingDay;
                var calendar = new List<NSCalendarData>();
                for (int i = 1; i < startingDay; i++)
                {
                    // Blank cells use a single space, not an empty string, as their DayString.
                    calendar.Add(new NSCalendarData() { DayString = " " });
                }
                foreach (var day in CurrentMonth.MonthDates)
                {
                    calendar.Add(day);
                }

                // Runs before the grid is built, so Today already points at a date of the new
                // month.
                FindSelectedDay();
                var width = DeviceDisplay.MainDisplayInfo.Width;
                // The old highlight index no longer matches the new grid, so no cell is selected
                // after a month change.
                currentlySelectedDayIndex = -1;
                setCalendarGridHeight(calendar);
                // Wraps the cells into a grid with seven columns, one for each day of the week.
                CalendarDays = GridCollectionGenerator<NSCalendarData>.GetWrappedItems(calendar, 7, width, 2)
                                                                      .ToList();
                MonthEvents = CurrentMonth.MonthEventsInfo.ToList().ToObservableCollection();
                // Each event row takes 58 units plus 4 between rows, so 3 events give 3*58 + 2*4 =
                // 182 and no events give 0.
                EventListHeight = MonthEvents.Count * 58 + Math.Max(MonthEvents.Count - 1, 0) * 4;

            }
            catch (NoInternetConnectionException ex)
            {
                // A connection failure shows the exception's own message and is not reported to
                // Sentry.
                IsOnErrorState = true;
                ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                // Any other failure shows the generic error text and is sent to Sentry.
                IsOnErrorState = true;
                ErrorMessage = GenericError;
                SentrySdk.CaptureException(ex);
            }
            finally
            {
                // Busy is cleared whether the load succeeded or failed.
                IsBusy = false;
            }
        }

        #endregion

        #region Utils 

        private void setCalendarGridHeight(List<NSCalendarData> days)
        {
            // More than 35 cells needs a sixth row: 65*6 + 14 = 404, otherwise 65*5 + 14 = 339, so
            // a month that fits in five rows still gets five.
            if (days.Count > 35)
            {
                CalendarGridHeight = GridCellHeight * 6 + 14;
            }
            else
            {
                CalendarGridHeight = GridCellHeight * 5 + 14;
            }
        }
        /// <summary>
        /// Finds Currently Selected Calendar Day
        /// </summary>
        private void FindSelectedDay()
        {
            try
            {
                // Picks the month date whose AD date equals the device's current date; First
                // throws when the shown month does not contain today.
                var day = CurrentMonth.MonthDates
                    .Where(day => AppDateParseHelper.GetDateFromADString(day.ADString).Date
                        .Equals(DateTime.Now.Date)).First();
                Today = day;
            }
            catch
            {
                // For any month that does not contain today, the first date of the month becomes
                // the selected day.
                Today = CurrentMonth.MonthDates[0];
            }
        }

        #endregion

    }
}
