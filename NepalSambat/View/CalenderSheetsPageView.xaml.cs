/*
 * Code-behind for a calendar sheet page that keeps the view model from its binding context and
 * turns on the iOS safe area; when the page disappears, it closes every swipe view in the view
 * model's SwipeViews list and then empties the list.
 */
using NepalSambat.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalenderSheetsPageView : ContentPage
    {
        CalendarSheetViewModel vm;
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Console.WriteLine("SwipeView_Disappear");
            vm.SwipeViews.ForEach(v => v.Close(true));
            vm.SwipeViews.Clear();
        }
        public CalenderSheetsPageView()
        {
            InitializeComponent();
            // Read after InitializeComponent so a binding context declared in the XAML is already
            // in place.
            vm = BindingContext as CalendarSheetViewModel;

            this.On<iOS>().SetUseSafeArea(true);
        }
    }
}
