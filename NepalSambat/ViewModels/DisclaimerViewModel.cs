/*
 * Exposes bindable disclaimer text and a command that closes the page by popping the top modal
 * page from the application's main page navigation.
 */
using System;
using System.Windows.Input;
using NepalSambat.ViewModels.Base;
using Xamarin.Forms;

namespace NepalSambat.ViewModels
{
    public class DisclaimerViewModel : ViewModelWithService
    {
        
        private string _disclaimerText;
        public string DisclaimerText
        {
            get
            {
                return _disclaimerText;
            }
            set
            {
                _disclaimerText = value;
                OnPropertyChanged("DisclaimerText");
            }
        }
        public ICommand NavigateToSettingPage { get; protected set; }

        public DisclaimerViewModel()
        {
			// Pops from the application's current main page rather than from a page passed in, so
			// a modal must be open on it.
			NavigateToSettingPage = new Command(async () =>
			{
				{
					await Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync();
				}

			});
		}
    }
}
