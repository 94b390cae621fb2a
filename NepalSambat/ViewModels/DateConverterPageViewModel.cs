/*
 * Drives a date converter screen that turns a date picked in one of three calendars (AD, BS or NS)
 * into calendar data from the service. On construction it selects the AD tab, then loads today's
 * data and the dropdown lists and sets every picker to today's date in all three calendars.
 * Choosing a tab sets ActiveConverter, whose setter recomputes visibility, button colour,
 * underline and font for all three tabs at once. Any picker change hides the previous result until
 * ConvertDateRequest succeeds again. Loading and conversion share the busy, error and try-again
 * state of the base view model.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using NepalSambat.Exceptions;
using NepalSambat.Utilities;
using NepalSambat.ViewModels.Base;
using NSLibrary.Interface;
using Sentry;
using Xamarin.Forms;

namespace NepalSambat.ViewModels
{
    public class DateConverterPageViewModel : ViewModelWithService
    {
        /// <summary>
        /// Assigned only inside the ActiveConverter setter, so the derived tab properties stay in
        /// step with it.
        /// </summary>
        private ActiveConverterState activeConverter;

        /// <summary>
        /// The setter derives all tab state. The chosen tab's converter is shown, and its button
        /// gets the primary red colour, a visible underline and the semibold font. The other two
        /// tabs get the theme's unselected colour, a transparent underline and the regular font.
        /// Setting the same value again re-runs all of this, which the theme-change handler relies
        /// on.
        /// </summary>
        public ActiveConverterState ActiveConverter
        {
            get
            {
                return activeConverter;
            }
            set
            {
                activeConverter = value;

                ShouldShowADConverter = value == ActiveConverterState.AD;
                ShouldShowBSConverter = value == ActiveConverterState.BS;
                ShouldShowNSConverter = value == ActiveConverterState.NS;

                // The casts need these resource keys to resolve to a Color here and to a string
                // for the font families below.
                Color selectedConverterTextColor = (Color)App.GetResourceValue("ColorPrimaryRed");
                // Unselected text is gray on any theme other than Dark, including Unspecified, and
                // white on Dark; the theme is read again each time the setter runs.
                Color unSelectedConverterTextColor = Application.Current.RequestedTheme != OSAppTheme.Dark ? (Color)App.GetResourceValue("ColorPrimaryGray") : (Color)App.GetResourceValue("ColorHakuPatasiWhite");

                ADButtonColor = value == ActiveConverterState.AD ? selectedConverterTextColor : unSelectedConverterTextColor;
                BSButtonColor = value == ActiveConverterState.BS ? selectedConverterTextColor : unSelectedConverterTextColor;
                NSButtonColor = value == ActiveConverterState.NS ? selectedConverterTextColor : unSelectedConverterTextColor;

                // Only the selected tab shows an underline; the others keep it in place but paint
                // it Transparent.
                ADUnderlineColor = value == ActiveConverterState.AD ? selectedConverterTextColor : Color.Transparent;
                BSUnderlineColor = value == ActiveConverterState.BS ? selectedConverterTextColor : Color.Transparent;
                NSUnderlineColor = value == ActiveConverterState.NS ? selectedConverterTextColor : Color.Transparent;

                string selectedFontFamily = (string)App.GetResourceValue("DefaultFontFamilySemibold");
                string unSelectedFontFamily = (string)App.GetResourceValue("DefaultFontFamilyRegular");

                ADButtonFontFamily = value == ActiveConverterState.AD ? selectedFontFamily : unSelectedFontFamily;
                BSButtonFontFamily = value == ActiveConverterState.BS ? selectedFontFamily : unSelectedFontFamily;
                NSButtonFontFamily = value == ActiveConverterState.NS ? selectedFontFamily : unSelectedFontFamily;
            }
        }

        bool shouldShowAdConverter;

        /// <summary>
        /// Written by the ActiveConverter setter; exactly one of the three ShouldShow flags is true
        /// after each assignment.
        /// </summary>
        public bool ShouldShowADConverter
        {
            get
            {
                return shouldShowAdConverter;
            }
            set
            {
                shouldShowAdConverter = value;
                OnPropertyChanged(nameof(ShouldShowADConverter));
            }
        }

        bool shouldShowBSConverter;

        public bool ShouldShowBSConverter
        {
            get
            {
                return shouldShowBSConverter;
            }
            set
            {
                shouldShowBSConverter = value;
                OnPropertyChanged(nameof(ShouldShowBSConverter));
            }
        }

        bool shouldShowNSConverter;

        public bool ShouldShowNSConverter
        {
            get
            {
                return shouldShowNSConverter;
            }
            set
            {
                shouldShowNSConverter = value;
                OnPropertyChanged(nameof(ShouldShowNSConverter));
            }
        }

        /// <summary>
        /// The button, underline and font properties below are written only by the ActiveConverter
        /// setter and raise change notifications so the view picks up the new tab styling.
        /// </summary>
        Color adButtonColor;

        public Color ADButtonColor
        {
            get
            {
                return adButtonColor;
            }
            set
            {
                adButtonColor = value;
                OnPropertyChanged(nameof(ADButtonColor));
            }
        }

        Color bsButtonColor;

        public Color BSButtonColor
        {
            get
            {
                return bsButtonColor;
            }
            set
            {
                bsButtonColor = value;
                OnPropertyChanged(nameof(BSButtonColor));
            }
        }

        Color nsButtonColor;

        public Color NSButtonColor
        {
            get
            {
                return nsButtonColor;
            }
            set
            {
                nsButtonColor = value;
                OnPropertyChanged(nameof(NSButtonColor));
            }
        }

        Color adUnderlineColor;

        public Color ADUnderlineColor
        {
            get
            {
                return adUnderlineColor;
            }
            set
            {
                adUnderlineColor = value;
                OnPropertyChanged(nameof(ADUnderlineColor));
            }
        }

        Color bsUnderlineColor;

        public Color BSUnderlineColor
        {
            get
            {
                return bsUnderlineColor;
            }
            set
            {
                bsUnderlineColor = value;
                OnPropertyChanged(nameof(BSUnderlineColor));
            }
        }

        Color nsUnderlineColor;

        public Color NSUnderlineColor
        {
            get
            {
                return nsUnderlineColor;
            }
            set
            {
                nsUnderlineColor = value;
                OnPropertyChanged(nameof(NSUnderlineColor));
            }
        }

        string aDButtonFontFamily;

        public string ADButtonFontFamily
        {
            get
            {
                return aDButtonFontFamily;
            }
            set
            {
                aDButtonFontFamily = value;
                OnPropertyChanged(nameof(ADButtonFontFamily));
            }
        }

        string bSButtonFontFamily;

        public string BSButtonFontFamily
        {
            get
            {
                return bSButtonFontFamily;
            }
            set
            {
                bSButtonFontFamily = value;
                OnPropertyChanged(nameof(BSButtonFontFamily));
            }
        }

        string nSButtonFontFamily;

        public string NSButtonFontFamily
        {
            get
            {
                return nSButtonFontFamily;
            }
            set
            {
                nSButtonFontFamily = value;
                OnPropertyChanged(nameof(NSButtonFontFamily));
            }
        }

        /// <summary>
        /// Each read builds a new command. The parameter picks the tab: "AD" and "BS" map to their
        /// own states, and any other string, null included, falls through to NS.
        /// </summary>
        public ICommand TappedConverterCommand
        {
            get
            {
                return new Command<string>((string selectedConverterButton) =>
                                                                    {
                                                                        ActiveConverter = selectedConverterButton == "AD" ?
                                                                                 ActiveConverterState.AD
                                                                                 : (selectedConverterButton == "BS" ?
                                                                                    ActiveConverterState.BS : ActiveConverterState.NS);
                                                                    });
            }
        }

        /// <summary>
        /// Retry path. If any of the three year pickers is still null, the picker load did not get
        /// that far, so the whole load is repeated instead of converting. Otherwise the conversion
        /// is re-run with the current selections.
        /// </summary>
        public override ICommand OnTryAgainCommand
        {
            get
            {
                return new Command(async () =>
                    {

                        // Hides the retry button and shows the powered-by line before starting, as
                        // ConvertDateRequest and FetchAndLoadPickerData also do.
                        TryAgainVisibility = false;
                        PoweredByVisibility = true;

                        if (SelectedGregorianYear == null
                            || SelectedNSYear == null
                            || SelectedBSYear == null)
                        {
                            // FetchAndLoadPickerData is async void, so this returns before the
                            // reload finishes.
                            FetchAndLoadPickerData(DateTime.Now);
                            return;
                        }

                        await ConvertDateRequest();
                    });
            }
        }

        /// <summary>
        /// Holds the result shown on the page: today's data after a load, or the converted date
        /// after ConvertDateRequest succeeds.
        /// </summary>
        NSCalendarData selectedDay;

        public NSCalendarData SelectedDay
        {
            get
            {
                return selectedDay;
            }
            set
            {
                selectedDay = value;
                OnPropertyChanged(nameof(SelectedDay));
            }
        }

        /// <summary>
        /// Item lists for every picker, fetched on each load; the Selected picker properties hold
        /// items taken from these lists.
        /// </summary>
        DropdownData pickerData;

        public DropdownData PickerData
        {
            get
            {
                return pickerData;
            }
            set
            {
                pickerData = value;
                OnPropertyChanged(nameof(PickerData));
            }
        }
        /// <summary>
        /// Newline-joined festival names for Today, rebuilt by the Today setter.
        /// </summary>
        string festivals;

        public string Festivals
        {
            get
            {
                return festivals;
            }
            set
            {
                festivals = value;
                OnPropertyChanged(nameof(Festivals));
            }
        }

        private NSCalendarData _today;

        /// <summary>
        /// Setting Today also refreshes TodayDateString and Festivals; a null value leaves both at
        /// their previous text.
        /// </summary>
        public NSCalendarData Today
        {
            get
            {
                return _today;
            }
            set
            {
                _today = value;

                if (value != null)
                {
                    TodayDateString = value.AllDate;

                    // With no festivals the text is "-". Otherwise the names are joined with
                    // newlines, e.g. ["A", "B", "C"] becomes "A\nB\nC" with no trailing newline.
                    if (value.Festivals.Count == 0)
                        Festivals = "-";
                    else
                    {
                        Festivals = value.Festivals[0];
                        for (var i = 1; i < value.Festivals.Count; i++)
                        {
                            Festivals += "\n" + value.Festivals[i];
                        }
                    }
                }
                OnPropertyChanged(nameof(Today));
            }
        }

        private string todayDateString;

        public string TodayDateString
        {
            get
            {
                return todayDateString;
            }
            set
            {
                todayDateString = value;
                OnPropertyChanged(nameof(TodayDateString));
            }
        }

        /// <summary>
        /// Each picker selection setter below hides the converter results, so a result computed
        /// from older inputs disappears as soon as any input changes. The preselection done by
        /// FetchAndLoadPickerData hides them too.
        /// </summary>
        DropItem selectedNSYear;

        public DropItem SelectedNSYear
        {
            get
            {
                return selectedNSYear;
            }
            set
            {
                selectedNSYear = value;
                OnPropertyChanged(nameof(SelectedNSYear));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedNSMonth;

        public DropItem SelectedNSMonth
        {
            get
            {
                return selectedNSMonth;
            }
            set
            {
                selectedNSMonth = value;
                OnPropertyChanged(nameof(SelectedNSMonth));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedNSPaksha;

        public DropItem SelectedNSPaksha
        {
            get
            {
                return selectedNSPaksha;
            }
            set
            {
                selectedNSPaksha = value;
                OnPropertyChanged(nameof(SelectedNSPaksha));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedNSDay;

        public DropItem SelectedNSDay
        {
            get
            {
                return selectedNSDay;
            }
            set
            {
                selectedNSDay = value;
                OnPropertyChanged(nameof(SelectedNSDay));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedBSYear;

        public DropItem SelectedBSYear
        {
            get
            {
                return selectedBSYear;
            }
            set
            {
                selectedBSYear = value;
                OnPropertyChanged(nameof(SelectedBSYear));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedBSMonth;

        public DropItem SelectedBSMonth
        {
            get
            {
                return selectedBSMonth;
            }
            set
            {
                selectedBSMonth = value;
                OnPropertyChanged(nameof(SelectedBSMonth));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedBSDay;

        public DropItem SelectedBSDay
        {
            get
            {
                return selectedBSDay;
            }
            set
            {
                selectedBSDay = value;
                OnPropertyChanged(nameof(SelectedBSDay));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedGregorianYear;

        public DropItem SelectedGregorianYear
        {
            get
            {
                return selectedGregorianYear;
            }
            set
            {
                selectedGregorianYear = value;
                OnPropertyChanged(nameof(SelectedGregorianYear));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedGregorianMonth;

        public DropItem SelectedGregorianMonth
        {
            get
            {
                return selectedGregorianMonth;
            }
            set
            {
                selectedGregorianMonth = value;
                OnPropertyChanged(nameof(SelectedGregorianMonth));
                IsConverterResultsVisible = false;
            }
        }

        DropItem selectedGregorianDay;

        public DropItem SelectedGregorianDay
        {
            get
            {
                return selectedGregorianDay;
            }
            set
            {
                selectedGregorianDay = value;
                OnPropertyChanged(nameof(SelectedGregorianDay));
                IsConverterResultsVisible = false;
            }
        }

        /// <summary>
        /// Set true only after a successful ConvertDateRequest; set false on its errors and by any
        /// picker change.
        /// </summary>
        bool isConverterResultsVisible;

        public bool IsConverterResultsVisible
        {
            get
            {
                return isConverterResultsVisible;
            }
            set
            {
                isConverterResultsVisible = value;
                OnPropertyChanged(nameof(IsConverterResultsVisible));
            }
        }

        /// <summary>
        /// Converts the date selected on the active tab by calling compositeService.ConvertDate. It
        /// passes that tab's year, month and day, ActiveConverter's enum value as the calendar type
        /// and, for NS only, the paksha. On success the result replaces SelectedDay and the results
        /// become visible. On failure the error state and message are set and the results are
        /// hidden.
        /// </summary>
        public async Task ConvertDateRequest()
        {
            TryAgainVisibility = false;
            PoweredByVisibility = true;

            // A null Gregorian year means the picker data has not been loaded, so there is nothing
            // to convert yet.
            if (SelectedGregorianYear == null)
            {
                return;
            }


            // calendarType is the numeric value of the ActiveConverterState enum. paksha stays 0
            // for AD and BS, so only the NS branch sends a selected paksha.
            int year, month, day, calendarType = (int)ActiveConverter;
            int paksha = 0;
            if (ActiveConverter == ActiveConverterState.AD)
            {
                year = SelectedGregorianYear.Value;
                month = SelectedGregorianMonth.Value;
                day = SelectedGregorianDay.Value;
            }
            else if (ActiveConverter == ActiveConverterState.BS)
            {
                year = SelectedBSYear.Value;
                month = SelectedBSMonth.Value;
                day = SelectedBSDay.Value;
            }
            else
            {
                year = SelectedNSYear.Value;
                month = SelectedNSMonth.Value;
                day = SelectedNSDay.Value;
                paksha = SelectedNSPaksha.Value;
            }


            try
            {

                IsBusy = true;
                IsOnErrorState = false;
                SelectedDay = await compositeService.ConvertDate(year, month, day, calendarType, paksha);

                IsConverterResultsVisible = true;

            }
            catch (NoInternetConnectionException)
            {
                // A missing connection gets its own message and is not sent to Sentry; any other
                // failure below shows the generic message and is reported.
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.InternetError;
                IsConverterResultsVisible = false;
            }
            catch (Exception ex)
            {
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.GenericError;
                IsConverterResultsVisible = false;
                SentrySdk.CaptureException(ex);
            }
            finally
            {
                // Cleared in finally so the busy indicator stops after success and after either
                // kind of error.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Loading starts without waiting: FetchAndLoadPickerData is async void, so the constructor
        /// returns while the service calls are still running.
        /// </summary>
        public DateConverterPageViewModel()
        {
            SetInitialState();
            FetchAndLoadPickerData(DateTime.Now);

            // Re-assigning the current tab re-runs the ActiveConverter setter, so the unselected
            // colour follows a switch between light and dark themes.
            Application.Current.RequestedThemeChanged += (s, a) =>
            {
                ActiveConverter = ActiveConverter;
            };
        }

        private void SetInitialState()
        {
            // AD is the default tab, and results start hidden until a conversion succeeds.
            ActiveConverter = ActiveConverterState.AD;
            IsConverterResultsVisible = false;
        }

        protected override void OnReload(int arg)
        {
            // A reload fetches today's data again and resets every picker to it, replacing any
            // selections the user made.
            base.OnReload(arg);
            FetchAndLoadPickerData(DateTime.Now);
        }

        /// <summary>
        /// Loads today's calendar data and the dropdown lists, then selects in each picker the item
        /// whose Value equals today's date in that calendar. First throws when nothing matches, so
        /// the later pickers are not changed and the generic error is shown. Both catches report to
        /// Sentry.
        /// </summary>
        private async void FetchAndLoadPickerData(DateTime dt)
        {
            try
            {
                IsOnErrorState = false;
                IsBusy = true;
                TryAgainVisibility = false;
                PoweredByVisibility = true;
                Title = AppCaptionData.DateConverter;

                // Today is read from the service without awaiting, and assigning it to Today fills
                // the date string and festival text before the dropdown lists arrive.
                SelectedDay = compositeService.Today;
                Today = SelectedDay;

                PickerData = await compositeService.GetDropDownItems();

                SelectedNSYear = PickerData.NSYears.Where(d => d.Value == SelectedDay.Year).First();
                // The month picker stores Nhala and Anala as values 13 and 14 instead of a regular
                // month number. For example, a day with IsNhala true selects the item with Value
                // 13; IsNhala is checked before IsAnala.
                SelectedNSMonth = PickerData.NSMonths.Where(d => d.Value == (SelectedDay.IsNhala ? 13 : SelectedDay.IsAnala ? 14 : SelectedDay.Month)).First();
                SelectedNSDay = PickerData.NSDays.Where(d => d.Value == SelectedDay.Day).First();
                SelectedNSPaksha = PickerData.NSPakshas.Where(d => d.Value == SelectedDay.Paksha).First();

                SelectedBSYear = PickerData.BSYears.Where(d => d.Value == SelectedDay.BS.Year).First();
                SelectedBSMonth = PickerData.BSMonths.Where(d => d.Value == SelectedDay.BS.Month).First();
                SelectedBSDay = PickerData.BSDays.Where(d => d.Value == SelectedDay.BS.Day).First();

                // The AD pickers are matched against a DateTime parsed from ADString rather than
                // against numeric fields on SelectedDay.
                DateTime ad = AppDateParseHelper.GetDateFromADString(SelectedDay.ADString);
                SelectedGregorianYear = PickerData.ADYears.Where(d => d.Value == ad.Year).First();
                SelectedGregorianMonth = PickerData.ADMonths.Where(d => d.Value == ad.Month).First();
                SelectedGregorianDay = PickerData.ADDays.Where(d => d.Value == ad.Day).First();
            }
            catch (NoInternetConnectionException ex)
            {
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.InternetError;
                SentrySdk.CaptureException(ex);
            }
            catch (Exception ex)
            {
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.GenericError;
                SentrySdk.CaptureException(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

    }
}
