/*
 * View model for the credits and algorithm page: holds a bindable web view URL source and a
 * command that closes the page by popping the modal.
 */
using System.Windows.Input;
using NepalSambat.ViewModels.Base;
using Xamarin.Essentials;
using Xamarin.Forms;
using NepalSambat.Constants;
using Spiralogics.Core.Contracts;

namespace NepalSambat.ViewModels
{
    public class CreditsAndAlgorithmPageViewModel : ViewModelWithService
    {
        private UrlWebViewSource urlSource;
        public UrlWebViewSource UrlSource
        {
            get => urlSource;
            set
            {
                urlSource = value;
                OnPropertyChanged();
            }
        }

        public ICommand NavigateToSettingPage { get; protected set; }

        public CreditsAndAlgorithmPageViewModel()
        {
            NavigateToSettingPage = new Command(async () =>
            {
                await Application.Current.MainPage.Navigation.PopModalAsync();
            });
        }
    }
}
