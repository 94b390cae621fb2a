// Stand-in for Spiralogics.Core (the maker's library): base view model with busy, error, title and navbar state.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;

namespace Spiralogics.Core.BaseClass
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        bool isBusy, isOnErrorState, tryAgainVisibility, poweredByVisibility = true;
        string title, errorMessage;

        public bool IsBusy { get => isBusy; set => Set(ref isBusy, value); }
        public bool IsOnErrorState { get => isOnErrorState; set => Set(ref isOnErrorState, value); }
        public string ErrorMessage { get => errorMessage; set => Set(ref errorMessage, value); }
        public string Title { get => title; set => Set(ref title, value); }
        public bool TryAgainVisibility { get => tryAgainVisibility; set => Set(ref tryAgainVisibility, value); }
        public bool PoweredByVisibility { get => poweredByVisibility; set => Set(ref poweredByVisibility, value); }

        public virtual ICommand OnTryAgainCommand => null;

        // closing the error box leaves the navbar's try-again link in place of the logo
        public virtual ICommand OnCancelCommand => new Command(() =>
        {
            IsOnErrorState = false;
            TryAgainVisibility = true;
            PoweredByVisibility = false;
        });

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }
    }
}
