/*
 * Loads the festival event list, wraps each day's events and groups them by month name for a
 * grouped list. It also drives the calendar-type and year dropdowns and a festival search box, and
 * a chosen festival opens a modal search page. The constructor fills the calendar dropdown, whose
 * setter loads the years at once, and then starts the event fetch. OnReload clears the selections
 * and repeats both steps. Failures put the page into the inherited error state instead of being
 * thrown to the caller.
 */
using NepalSambat.Exceptions;
using NepalSambat.Utilities;
using NepalSambat.View;
using NepalSambat.ViewModels.Base;
using NSLibrary.Interface;
using Rg.Plugins.Popup.Extensions;
using Sentry;
using Spiralogics.Core;
using Spiralogics.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using NSCalendarType = NSLibrary.Interface.NSConstants.NSCalendarType;

namespace NepalSambat.ViewModels {
    /// <summary>
    /// Members not declared here, such as compositeService, IsBusy, ErrorMessage and Title, are
    /// inherited.
    /// </summary>
    public class EventsPageViewModel : ViewModelWithService {

        private List<SwipeView> swipeViews;
        public List<SwipeView> SwipeViews {
            get {
                return swipeViews;
            }
        }

        public ICommand NavigateToSearchResultsPage { get; protected set; }

        /// <summary>
        /// One group per distinct month name, rebuilt by SeparateFestivalsByMonth. FetchEventList
        /// clears and refills this instance instead of replacing it, so bindings receive Clear and
        /// Add notifications.
        /// </summary>
        private ObservableCollection<FestivalsGroup<ListWrapper<DayEventData>>> monthEventData;
        public ObservableCollection<FestivalsGroup<ListWrapper<DayEventData>>> MonthEventData {
            get {
                return monthEventData;
            }
            set {
                monthEventData = value;
                OnPropertyChanged(nameof(MonthEventData));
            }
        }

        private NSCalendarData _today;
        public NSCalendarData Today {
            get {
                return _today;
            }
            // A null value leaves TodayDateString holding its previous text.
            set {
                _today = value;
                if (value != null) {
                    TodayDateString = value.AllDate;
                }
                OnPropertyChanged(nameof(Today));
            }
        }

        private string todayDateString;
        public string TodayDateString {
            get {
                return todayDateString;
            }
            set {
                todayDateString = value;
                OnPropertyChanged(nameof(TodayDateString));
            }
        }

        private List<CalendarTypeLocalized> _calendarTypes;
        public List<CalendarTypeLocalized> CalendarTypes {
            get {
                return _calendarTypes;
            }
            set {
                _calendarTypes = value;
                OnPropertyChanged(nameof(CalendarTypes));
            }
        }

        private CalendarTypeLocalized _selectedCalendarType;
        public CalendarTypeLocalized SelectedCalendarType {
            get {
                return _selectedCalendarType;
            }
            // A non-null value reloads Years and resets SelectedYear to the current year before
            // the setter returns. Null, as OnReload assigns, only raises the change notification.
            set {
                _selectedCalendarType = value;
                OnPropertyChanged(nameof(SelectedCalendarType));
                if (_selectedCalendarType != null) {
                    FetchListOfYears();
                }
            }
        }

        private ObservableCollection<ListWrapper<DayEventData>> _allDaysInMonth;
        public ObservableCollection<ListWrapper<DayEventData>> AllDaysInMonth {
            get {
                return _allDaysInMonth;
            }
            // Notifies only when a different collection instance is assigned; assigning the same
            // instance again does nothing.
            set {
                if (_allDaysInMonth != value) {
                    _allDaysInMonth = value;
                    OnPropertyChanged(nameof(AllDaysInMonth));
                }
            }
        }

        /// <summary>
        /// A new Command is built on every read. It retries only the event fetch, not the year
        /// list.
        /// </summary>
        public override ICommand OnTryAgainCommand {
            get {
                return new Command(() => {
                    FetchEventList(DateTime.Now);
                });
            }
        }



        public EventsPageViewModel() {
            swipeViews = new List<SwipeView>();
            AllDaysInMonth = new ObservableCollection<ListWrapper<DayEventData>>();
            MonthEventData = new ObservableCollection<FestivalsGroup<ListWrapper<DayEventData>>>();
            setCalendarDropdown();
            FetchEventList(DateTime.Now);

            // Runs only for a non-blank festival while nothing else is busy. IsBusy stays set
            // across the modal push, so a second tap is ignored until the push completes.
            NavigateToSearchResultsPage = new Command(async () => {
                if (SelectedFestival != null && SelectedFestival.Trim().Length != 0 && !IsBusy) {
                    IsBusy = true;
                    // Clearing the query empties the suggestion list before leaving the page.
                    SearchQuery = "";
                    EventsSearchPageView page = new EventsSearchPageView();
                    EventsSearchViewModel vm = new EventsSearchViewModel();
                    // Assigning QueryData starts the search in the new view model before the page
                    // is shown. This needs SelectedCalendarType and SelectedYear to be set, which
                    // FetchListOfYears normally does.
                    vm.QueryData = new SearchQueryData(SelectedFestival, SelectedCalendarType.Type, SelectedYear.Value.ToString());
                    page.BindingContext = vm;
                    await Application.Current.MainPage.Navigation.PushModalAsync(page);
                    IsBusy = false;
                }
            });

        }

        /// <summary>
        /// Clearing SelectedFestival also resets SearchQuery through its setter. Setting the type
        /// to null skips a year fetch, then setCalendarDropdown reselects NS and fetches the years
        /// once.
        /// </summary>
        protected override void OnReload(int arg) {
            base.OnReload(arg);
            SelectedFestival = "";
            SelectedCalendarType = null;
            SelectedYear = null;
            setCalendarDropdown();
            FetchEventList(DateTime.Now);
        }

        private async void FetchEventList(DateTime dt) {
            try {
                // The festival names load before IsBusy is set. A failure here still reaches the
                // catch blocks below.
                AllFestivals = compositeService.GetAllFestivalsName();
                PopularFestivals = compositeService.GetPopularFestivalsName();
                IsBusy = true;
                IsOnErrorState = false;
                TryAgainVisibility = false;
                PoweredByVisibility = true;
                Title = AppCaptionData.Festivals;
                List<DayEventData> data = await compositeService.GetEventList();
                Today = compositeService.Today;
                // Both collections are emptied before refilling, so a reload or retry does not
                // duplicate days or month groups.
                AllDaysInMonth.Clear();
                MonthEventData.Clear();
                foreach (ListWrapper<DayEventData> item in ListCollectionGenerator<DayEventData>.GetWrappedItems(data)) {
                    AllDaysInMonth.Add(item);
                }
                SeparateFestivalsByMonth(AllDaysInMonth);
            } catch (NoInternetConnectionException ex) {
                IsOnErrorState = true;
                ErrorMessage = ex.Message;
            } catch (Exception e) {
                ErrorMessage = AppCaptionData.GenericError;
                IsOnErrorState = true;
                SentrySdk.CaptureException(e);
            } finally {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Adds one group per month name, in the order each name first appears. Month names A, A,
        /// B, A give group A with three days, kept in their original order, then group B with one
        /// day. This method only appends, so the caller must clear MonthEventData first.
        /// </summary>
        private void SeparateFestivalsByMonth(ObservableCollection<ListWrapper<DayEventData>> events) {
            List<string> monthList = new List<string>();
            foreach (ListWrapper<DayEventData> data in events) {
                monthList.Add(data.Data.NSMonthName);
            }
            foreach (string month in monthList.Distinct()) {
                MonthEventData.Add(new FestivalsGroup<ListWrapper<DayEventData>>(month, events.Where(c => {
                    if (c.Data.NSMonthName == month) {
                        return true;
                    }
                    return false;
                }).ToObservableCollection()));
            }
        }

        /// <summary>
        /// Immutable pairing of a calendar system with its caption for the dropdown.
        /// </summary>
        public class CalendarTypeLocalized {
            public NSCalendarType Type { get; }
            public String DisplayName { get; }
            public CalendarTypeLocalized(NSCalendarType type, string name) {
                this.Type = type;
                this.DisplayName = name;
            }
        }

        #region Dropdown
        private DropItem _selectedYear;
        public DropItem SelectedYear {
            get {
                return _selectedYear;
            }
            set {
                _selectedYear = value;
                OnPropertyChanged(nameof(SelectedYear));
            }
        }

        private List<DropItem> years;

        public List<DropItem> Years {
            get {
                return years;
            }
            set {
                years = value;
                OnPropertyChanged(nameof(Years));
            }
        }

        /// <summary>
        /// NS is listed first and selected by default. Assigning SelectedCalendarType here triggers
        /// FetchListOfYears.
        /// </summary>
        private void setCalendarDropdown() {
            CalendarTypes = new List<CalendarTypeLocalized> {
                new CalendarTypeLocalized(NSCalendarType.NS, AppCaptionData.NS),
                new CalendarTypeLocalized(NSCalendarType.BS, AppCaptionData.BS),
                new CalendarTypeLocalized(NSCalendarType.AD, AppCaptionData.AD)
            };
            SelectedCalendarType = CalendarTypes[0];
        }

        /// <summary>
        /// Runs synchronously, then picks the Years entry matching today's year in the selected
        /// system. For AD the year is parsed from ADString, for BS it comes from today.BS.Year, and
        /// for NS from today.Year. If no entry matches, First throws and the generic handler sets
        /// the error state.
        /// </summary>
        private void FetchListOfYears() {
            try {
                IsOnErrorState = false;
                IsBusy = true;
                TryAgainVisibility = false;
                PoweredByVisibility = true;
                Years = compositeService.GetListOfYears(SelectedCalendarType.Type);
                NSCalendarData today = compositeService.Today;
                switch (SelectedCalendarType.Type) {
                    case NSCalendarType.AD:
                        DateTime AD = AppDateParseHelper.GetDateFromADString(today.ADString);
                        this.SelectedYear = this.Years.Where(d => d.Value == AD.Year).First();
                        break;
                    case NSCalendarType.BS:
                        this.SelectedYear = this.Years.Where(d => d.Value == today.BS.Year).First();
                        break;
                    case NSCalendarType.NS:
                        this.SelectedYear = this.Years.Where(d => d.Value == today.Year).First();
                        break;
                    default:
                        break;
                }
            } catch (NoInternetConnectionException e) {
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.InternetError;
                SentrySdk.CaptureException(e);
            } catch (Exception e) {
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.GenericError;
                SentrySdk.CaptureException(e);
            } finally {
                IsBusy = false;
            }
        }

        public void updateListItemOpen(ListWrapper<DayEventData> item, bool isOpen) {
        }

        /// <summary>
        /// Filled by FetchEventList and used as the source for SearchQuery filtering.
        /// </summary>
        private List<Festival> AllFestivals { get; set; }
        #endregion

        #region SearchBar

        private string _searchQuery;
        public string SearchQuery {
            get {
                return _searchQuery;
            }
            // A blank or whitespace query gives an empty list. Any other query is trimmed and
            // matched as a case-insensitive substring of each English name, so " ab " matches
            // "Abc" and "cAB". An exception, such as from a null value or AllFestivals not yet
            // loaded, is swallowed and leaves FilteredFestivals unchanged.
            set {
                _searchQuery = value;
                OnPropertyChanged(nameof(SearchQuery));
                try {
                    if (value.Trim() == "") {
                        FilteredFestivals = new List<Festival>();
                    } else {
                        FilteredFestivals = AllFestivals.Where(festival => festival.FestivalInEngLish.Contains(value.Trim(), StringComparison.InvariantCultureIgnoreCase)).ToList();
                    }
                } catch {
                }
            }

        }

        private string _selectedFestival;
        public string SelectedFestival {
            get {
                return _selectedFestival;
            }
            // Resetting SearchQuery also empties FilteredFestivals, which closes the suggestion
            // list once a festival is chosen.
            set {
                _selectedFestival = value;
                OnPropertyChanged(nameof(SelectedFestival));
                SearchQuery = "";
            }
        }

        private List<Festival> _popularFestivals;
        public List<Festival> PopularFestivals {
            get {
                return _popularFestivals;
            }
            set {
                _popularFestivals = value;
                OnPropertyChanged(nameof(PopularFestivals));
            }
        }

        private List<Festival> _filteredFestivals;
        public List<Festival> FilteredFestivals {
            get {
                return _filteredFestivals;
            }
            set {
                _filteredFestivals = value;
                OnPropertyChanged(nameof(FilteredFestivals));
            }
        }
        #endregion



    }
}
