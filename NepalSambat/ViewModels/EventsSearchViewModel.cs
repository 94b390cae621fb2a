/*
 * Runs one festival search for a query, calendar type and year, and exposes the matching day
 * events together with a no-results message. The search starts when QueryData is assigned, not in
 * the constructor. The constructor only loads today's date and builds the back command, which pops
 * the modal page. OnReload repeats the same search.
 */
using NepalSambat.View;
using NepalSambat.ViewModels.Base;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace NepalSambat.ViewModels {
    /// <summary>
    /// Immutable bundle of the search inputs, with the year kept as a string.
    /// </summary>
    public class SearchQueryData {
        public string Query { get; private set; }
        public NSLibrary.Interface.NSConstants.NSCalendarType CalendarType { get; private set; }

        public string Year { get; private set; }

        public SearchQueryData(string query, NSLibrary.Interface.NSConstants.NSCalendarType type, string year) {
            this.Query = query;
            this.CalendarType = type;
            this.Year = year;
        }
    }

    public class EventsSearchViewModel : ViewModelWithService {


        private SearchQueryData _queryData;
        public ICommand BackButtonClicked { get; protected set; }

        public SearchQueryData QueryData {
            get {
                return _queryData;
            }
            // A null value is ignored and keeps the previous query. NoResultsString uses the enum
            // member name, so query "X", year "2000" and AD give "X doesn't fall in the year 2000
            // AD".
            set {
                if (value != null) {
                    _queryData = value;
                    NoResultsString = _queryData.Query + " doesn't fall in the year " + _queryData.Year + " " + _queryData.CalendarType.ToString();
                    OnPropertyChanged(nameof(QueryData));
                    SearchFestival();
                }

            }
        }








        /// <summary>
        /// Raises no change notification of its own. It is set in the QueryData setter before that
        /// property's notification.
        /// </summary>
        public string NoResultsString { get; private set; }

        private NSLibrary.Interface.NSCalendarData _today;
        public NSLibrary.Interface.NSCalendarData Today {
            get {
                return _today;
            }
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

        private List<NSLibrary.Interface.DayEventData> _searchResults;
        public List<NSLibrary.Interface.DayEventData> SearchResults {
            get {
                return _searchResults;
            }
            set {
                _searchResults = value;
                OnPropertyChanged(nameof(SearchResults));
            }
        }

        public EventsSearchViewModel() {
            Today = compositeService.Today;
            BackButtonClicked = new Command(async () => await Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync());
        }

        /// <summary>
        /// On failure the page enters its error state with the generic caption. The exception is
        /// not reported to Sentry, and SearchResults keeps its earlier value.
        /// </summary>
        private async void SearchFestival() {
            IsBusy = true;
            try {
                SearchResults = await compositeService.GetSearchedEvent(QueryData.Query, QueryData.CalendarType, QueryData.Year);
            } catch (Exception) {
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.GenericError;
            } finally {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Refreshes Today and reruns the search with the existing QueryData.
        /// </summary>
        protected override void OnReload(int arg) {
            base.OnReload(arg);
            Today = compositeService.Today;
            SearchFestival();
        }
    }
}
