/*
 * Backs the daily events carousel by holding a fetched list of days and keeping the title bar in
 * step with the swiped position. Position 15 is treated as the middle of that list, and both the
 * starting position and the starting Today come from it. Loads start on construction, on
 * try-again, on reload, and when the page reappears while the shared service asks for a carousel
 * reload.
 */
using NepalSambat.Constants;
using NepalSambat.Exceptions;
using NepalSambat.Interface;
using NepalSambat.Services;
using NepalSambat.View;
using NepalSambat.ViewModels.Base;
using NSLibrary.Interface;
using Sentry;
using Spiralogics.Core.Contracts;
using Spiralogics.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using static NepalSambat.Constants.AppCaptionData;
namespace NepalSambat.ViewModels
{
    class DailyEventsPageViewModel : ViewModelWithService
    {
        private List<NSCalendarData> _allDaysInMonth;

        public List<NSCalendarData> AllDaysInMonth
        {
            get => _allDaysInMonth;
            set
            {
                _allDaysInMonth = value;
                OnPropertyChanged();
            }
        }

        private NSCalendarData _today;

        public NSCalendarData Today
        {
            get
            {
                return _today;
            }
            set
            {
                _today = value;
                // BarTitle follows the day's DateString; a null day leaves the title unchanged.
                if (value != null)
                {
                    BarTitle = value.DateString;
                }
                OnPropertyChanged();
            }

        }

        private string barTitle;
        public string BarTitle
        {
            get
            {
                return barTitle;
            }
            set
            {
                barTitle = value;
                OnPropertyChanged();
            }
        }

        private int position;
        public int Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
                OnPropertyChanged();
                // Each change of position, whether from a swipe or from ResetPositionToMid,
                // rewrites the title from the day at that index.
                OnCarouselSwiped(value);
            }
        }

        private void OnCarouselSwiped(int position)
        {
            // Before the first fetch completes the list is null, so the title is left alone.
            if (_allDaysInMonth != null)
            {
                // The position is used directly as an index into the loaded list of days.
                BarTitle = $"{AppCaptionData.NS} {_allDaysInMonth[position].NSDateString}, {_allDaysInMonth[position].DayOfWeekName}";
            }
        }
        public DailyEventsPageViewModel()
        {
            FetchMonthData(DateTime.Now);
            ObserveNotifications();
        }
        private void ObserveNotifications()
        {
            MessagingCenter.Subscribe<DailyEventsPageView>(this, MessagingConstant.DailyEventsPageReAppeared, (sender) =>
            {
                // Reloads only when the shared service has flagged it, then clears the flag so
                // later returns to the page do not refetch.
                if (compositeService.ShouldReloadCarousel)
                {
                    FetchMonthData(DateTime.Now);
                    compositeService.ShouldReloadCarousel = false;
                }

            });
        }
        public ICommand CopyTextCommand
        {
            get
            {
                return new Command<string>(
                    async (string CopiedText) =>
                    {
                        // Copies the text first, then shows a toast that repeats the copied text.
                        await Clipboard.SetTextAsync(CopiedText);
                        DependencyService.Get<IToastMessage>().LongAlert($"{AppCaptionData.Copied} - {CopiedText}");
                    });
            }
        }
        public ICommand ResetPositionToMidCommand
        {
            get
            {
                return new Command(() =>
                {
                    ResetPositionToMid();
                });
            }
        }
        /// <summary>
        /// Overridden and Added Logic
        /// When Try again is clicked it should refresh the entire calendar
        /// </summary>
        public override ICommand OnTryAgainCommand =>
            new Command(() => FetchMonthData(DateTime.Now));

        /// <summary>
        /// Logic For Fetching Month Data
        /// </summary>
        /// <param name="dt"></param>
        private async void FetchMonthData(DateTime dt)
        {
            IsBusy = true;
            IsOnErrorState = false;
            TryAgainVisibility = false;
            Title = AppCaptionData.Today;
            try
            {
                // The position is reset before the new list arrives, so it updates the title from
                // the old list, or not at all on the first load.
                ResetPositionToMid();
                AllDaysInMonth = await compositeService.FetchDailyEventsData(dt);
                // Index 15 matches the middle position set by ResetPositionToMid, so the selected
                // day and the carousel position point at the same entry.
                Today = AllDaysInMonth[15];
            }
            catch (NoInternetConnectionException ex)
            {
                IsOnErrorState = true;
                // A connection failure shows the exception's own message; other failures show the
                // generic text and are sent to Sentry.
                ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                IsOnErrorState = true;
                ErrorMessage = GenericError;
                SentrySdk.CaptureException(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }
        private void ResetPositionToMid()
        {
            Position = 15;
        }
        /// <summary>
        /// Method Invoke when Reload Command is Called from Base View Model 
        /// </summary>
        /// <param name="arg"></param>
        protected override void OnReload(int arg)
        {
            // The fetch starts, and runs up to its first await, before the base reload logic.
            FetchMonthData(DateTime.Now);
            base.OnReload(arg);
        }
    }
}
