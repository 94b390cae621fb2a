/*
 * Settings screen model that applies language and theme choices through the shared composite
 * service and opens the credits, privacy, algorithm and disclaimer pages as modals. A language
 * change refetches data, then broadcasts a message that makes every service-backed view model,
 * this one included, reload its captions and call PopulateUI. A theme change sets the app theme
 * directly. A single isRunning flag is shared by all modal openers.
 */
using NepalSambat.Constants;
using NepalSambat.Exceptions;
using NepalSambat.ViewModels.Base;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace NepalSambat.ViewModels
{
    //To Bind with View
    public class SettingViewModel : ViewModelWithService
    {
        #region Properties

        string messageContentforlanguage;
        string messageContentfortheme;
        bool isRunning;

        public string MessageContentForLanguage
        {
            get { return messageContentforlanguage; }
            set
            {
                messageContentforlanguage = value;
                OnPropertyChanged(nameof(MessageContentForLanguage));
            }
        }
        public string MessageContentForTheme
        {
            get { return messageContentfortheme; }
            set
            {
                messageContentfortheme = value;
                OnPropertyChanged(nameof(MessageContentForTheme));
            }
        }

        int themePreference;
        public int ThemePreference
        {
            get { return themePreference; }
            set
            {
                themePreference = value;
                OnPropertyChanged(nameof(ThemePreference));
            }
        }

        int languagePreference;
        public int LanguagePreference
        {
            get { return languagePreference; }
            set
            {
                languagePreference = value;
                OnPropertyChanged(nameof(LanguagePreference));
            }
        }

        //Binding Properties for Commands
        public ICommand LanguagePreferencesCommand { get; protected set; }
        public ICommand ThemePreferencesCommand { get; protected set; }

        /// <summary>
        /// Always reports true; the setter discards its value, so the assignments elsewhere have no
        /// effect.
        /// </summary>
        public bool PoweredByVisibility
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public ICommand NavigateToCreditsPage { get; protected set; }
        public ICommand NavigateToDisclaimerPage { get; protected set; }
        public ICommand NavigateToNSAlgPage { get; protected set; }
        public ICommand NavigateToPrivacyPolicyPage { get; protected set; }

        /// <summary>
        /// Each read builds a new command; the retry reapplies the current language, for example 2
        /// becomes "2" and is parsed back to 2, so the same data is fetched again.
        /// </summary>
        public override ICommand OnTryAgainCommand
        {
            get
            {
                return new Command(() =>
                {
                    LanguagePreferencesCommandExecute(compositeService.Language.ToString());
                    PopulateUI();
                    TryAgainVisibility = false;
                    PoweredByVisibility = true;
                });
            }
        }
        #endregion

        #region Constructor

        public SettingViewModel()
        {
            // Runs before the commands are created; it reads AppCaptionData, which the base
            // constructor has already filled.
            PopulateUI();

            LanguagePreferencesCommand = new Command<string>((languageSelectValue) => LanguagePreferencesCommandExecute(languageSelectValue));

            ThemePreferencesCommand = new Command<string>((themeSelectValue) => ThemePreferencesCommandExecute(themeSelectValue));

            NavigateToCreditsPage = new Command(() => ShowWebPageWithUrl("https://calendar-api.example/credits.html", compositeService.AppCaptionData.Credits));

            NavigateToPrivacyPolicyPage = new Command(() => ShowWebPageWithUrl("https://calendar-api.example/privacypolicy.html", "Privacy Policy"));

            NavigateToDisclaimerPage = new Command(async () =>
            {
                // Ignores taps while another page is being pushed, so quick repeated taps open
                // only one modal.
                if (isRunning) return;

                isRunning = true;

                View.ContentViews.DisclaimerView disclaimerView = new View.ContentViews.DisclaimerView();

                DisclaimerViewModel disclaimerViewModel = new DisclaimerViewModel
                {
                    Title = compositeService.AppCaptionData.Disclaimer,
                    DisclaimerText = compositeService.AppCaptionData.DisclaimerText
                };

                disclaimerView.BindingContext = disclaimerViewModel;

                // The flag is cleared only after the push completes.
                await Application.Current.MainPage.Navigation.PushModalAsync(disclaimerView);

                isRunning = false;
            });

            NavigateToNSAlgPage = new Command(() =>
            {
                string url = "https://calendar-api.example/nsalgorithm.pdf";
                string googleDocsUrl = "https://drive.google.com/viewerng/viewer?embedded=true&url=";
                if (Device.RuntimePlatform == Device.Android)
                {
                    url = googleDocsUrl + url;
                }
                ShowWebPageWithUrl(url, compositeService.AppCaptionData.BasedOn);
            });
        }
        #endregion

        #region Methods

        /// <summary>
        /// Shares isRunning with the disclaimer command, so only one of these modals can be pushed
        /// at a time.
        /// </summary>
        async void ShowWebPageWithUrl(string url, string title)
        {
            if (isRunning) return;

            isRunning = true;
            CreditsAndAlgorithmPageViewModel vm = new CreditsAndAlgorithmPageViewModel()
            {
                Title = title,
                UrlSource = new UrlWebViewSource
                {
                    Url = url
                }
            };

            View.WebViewPageView view = new View.WebViewPageView
            {
                BindingContext = vm
            };

            await Application.Current.MainPage.Navigation.PushModalAsync(view);
            isRunning = false;
        }

        /// <summary>
        /// Base first, so PopulateUI reads the Settings title from the refreshed captions.
        /// </summary>
        protected override void OnReload(int arg)
        {
            base.OnReload(arg);
            PopulateUI();
        }

        /// <summary>
        /// Copies the current title, display strings and numeric preferences from the service into
        /// the bindable properties.
        /// </summary>
        void PopulateUI()
        {
            Title = AppCaptionData.Settings;
            MessageContentForLanguage = compositeService.GetLanguageString();
            MessageContentForTheme = compositeService.GetThemeString();

            ThemePreference = compositeService.Theme;
            LanguagePreference = compositeService.Language;
        }

        /// <summary>
        /// Parses the selected value, for example "1" becomes language 1; a non-numeric value
        /// throws and lands in the general catch, which shows the generic error.
        /// </summary>
        async void LanguagePreferencesCommandExecute(string languageSelectValue)
        {
            try
            {
                IsBusy = true;
                IsOnErrorState = false;
                TryAgainVisibility = false;
                PoweredByVisibility = true;

                compositeService.Language = int.Parse(languageSelectValue);

                // Today's data is fetched before the captions, and the carousel is flagged for
                // reload only after both fetches succeed.
                await compositeService.FetchTodayData();
                await compositeService.FetchCaptionData();
                compositeService.ShouldReloadCarousel = true;

                // This instance is also subscribed to its own message, so the broadcast reloads
                // its captions and UI as well as those of other view models.
                MessagingCenter.Send(this, MessagingConstant.FetchLanguageSelectData, 0);

                Utilities.DynamicResourceManager.ResetTypography();
            }
            catch (NoInternetConnectionException e)
            {
                IsOnErrorState = true;
                ErrorMessage = e.Message;
            }
            catch (Exception)
            {
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.GenericError;
            }
            finally
            {
                // Clears the busy state on success and on either error path.
                IsBusy = false;
            }
        }

        /// <summary>
        /// A parsed value of 1 selects the dark theme; any other number selects the light theme.
        /// </summary>
        void ThemePreferencesCommandExecute(string themeSelectValue)
        {
            try
            {
                IsBusy = true;
                IsOnErrorState = false;
                TryAgainVisibility = false;
                PoweredByVisibility = true;

                compositeService.Theme = int.Parse(themeSelectValue);
                Application.Current.UserAppTheme = compositeService.Theme == 1 ? OSAppTheme.Dark : OSAppTheme.Light;
                // Refreshes the theme display string to match the new choice.
                PopulateUI();
            }
            catch (Exception)
            {
                IsOnErrorState = true;
                ErrorMessage = AppCaptionData.GenericError;
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion
    }
}
