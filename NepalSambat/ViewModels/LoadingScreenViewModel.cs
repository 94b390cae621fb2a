/*
 * Drives the startup loading screen: it loads caption data, then today's calendar data, tries a
 * sync, and finally replaces the application's main page. Status and error texts are chosen from
 * LanguagePreference, which the constructor reads once from compositeService.Language. Values 0, 1
 * and 2 select the English, NepalBhasa and Nepali resources. A failure leaves the screen in its
 * error state with a try-again text, and OnTryAgainCommand reruns the whole sequence.
 */
using NepalSambat.Exceptions;
using NepalSambat.Utilities;
using NepalSambat.ViewModels.Base;
using Sentry;
using System;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace NepalSambat.ViewModels {
    public class LoadingScreenViewModel : ViewModelWithService {

        private string loadingMessage;
        public string LoadingMessage {
            get {
                return loadingMessage;
            }
            set {
                loadingMessage = value;
                OnPropertyChanged(nameof(LoadingMessage));
            }
        }

        private string tryAgainMessage;
        public string TryAgainMessage {
            get {
                return tryAgainMessage;
            }
            set {
                tryAgainMessage = value;
                OnPropertyChanged(nameof(TryAgainMessage));
            }
        }

        /// <summary>
        /// FetchData reads this field directly, not the property.
        /// </summary>
        private int languagePreference;

        public int LanguagePreference {
            get {
                return languagePreference;
            }
            set {
                languagePreference = value;
                OnPropertyChanged(nameof(LanguagePreference));
            }
        }

        public LoadingScreenViewModel() {
            LanguagePreference = compositeService.Language;
            FetchData();
        }

        public override ICommand OnTryAgainCommand {
            get {
                return new Command(() => {
                    FetchData();
                });
            }
        }

        /// <summary>
        /// A language value outside 0 to 2 leaves both loading messages as empty strings.
        /// </summary>
        private async void FetchData() {
            try {
                IsBusy = true;
                IsOnErrorState = false;
                string languageDataMessage = "";
                string calendarDataMessage = "";
                switch (languagePreference) {
                    case 0:
                        languageDataMessage = Resx.English.LoadingLanguageDataMessage;
                        calendarDataMessage = Resx.English.LoadingCalendarDataMessage;
                        break;
                    case 1:
                        languageDataMessage = Resx.NepalBhasa.LoadingLanguageDataMessage;
                        calendarDataMessage = Resx.NepalBhasa.LoadingCalendarDataMessage;
                        break;
                    case 2:
                        languageDataMessage = Resx.Nepali.LoadingLanguageDataMessage;
                        calendarDataMessage = Resx.Nepali.LoadingCalendarDataMessage;
                        break;
                }

                LoadingMessage = languageDataMessage;
                // Captions load before today's data, and LoadingMessage switches between the two
                // awaits to show the current step.
                await compositeService.FetchCaptionData();
                LoadingMessage = calendarDataMessage;
                await compositeService.FetchTodayData();
                // A failed sync is ignored, so the app still opens.
                try {
                    await compositeService.StartSync();
                } catch { }
                // Replacing the main page ends this screen. This is reached only after both
                // fetches succeed.
                Application.Current.MainPage = new MainPage();
            } catch (NoInternetConnectionException e) {
                IsOnErrorState = true;
                LoadingMessage = e.Message;
                TryAgainMessage = languagePreference == 1 ? Resx.NepalBhasa.TryAgainMessage : languagePreference == 2 ? Resx.Nepali.TryAgainMessage : Resx.English.TryAgainMessage;
            } catch (Exception e) {
                IsOnErrorState = true;
                // Unlike the no-internet branch, a preference outside 0 to 2 leaves both texts
                // unchanged. The error is reported to Sentry in every case.
                switch (languagePreference) {
                    case 0:
                        LoadingMessage = Resx.English.ErrorMessage;
                        TryAgainMessage = Resx.English.TryAgainMessage;
                        break;
                    case 1:
                        LoadingMessage = Resx.NepalBhasa.ErrorMessage;
                        TryAgainMessage = Resx.NepalBhasa.TryAgainMessage;
                        break;
                    case 2:
                        LoadingMessage = Resx.Nepali.ErrorMessage;
                        TryAgainMessage = Resx.Nepali.TryAgainMessage;
                        break;
                }
                SentrySdk.CaptureException(e);
            } finally {
                IsBusy = false;
            }
        }
    }
}
