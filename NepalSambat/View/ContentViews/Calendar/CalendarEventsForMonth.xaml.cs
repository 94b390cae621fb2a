/*
 * Scrolls this view's events list to an item index sent by CalendarSheetViewModel through
 * MessagingCenter, and reports swipes back to that view model. The view model is read from the
 * parent when the binding context changes, the subscription is made in the constructor and it is
 * dropped in the finalizer.
 */
using NepalSambat.Constants;
using NepalSambat.ViewModels;
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarEventsForMonth : ContentView
    {
        private CalendarSheetViewModel vm;
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The view model comes from the parent, not from this view's own context, and the
            // swipe handlers need it set here first.
            vm = Parent.BindingContext as CalendarSheetViewModel;
        }

        public CalendarEventsForMonth()
        {
            InitializeComponent();

            MessagingCenter.Subscribe<CalendarSheetViewModel, int>(this, MessagingConstant.SelectedADayInCalendar, (sender, arg) =>
            {
                EventsForMonthCollectionView.ScrollTo(arg);
            });
        }

        ~CalendarEventsForMonth()
        {
            MessagingCenter.Unsubscribe<CalendarSheetViewModel, int>(this, MessagingConstant.SelectedADayInCalendar);
        }

        private void SwipeView_SwipeStarted(object sender, SwipeStartedEventArgs e)
        {
            Console.WriteLine("SwipeView_SwipeStarted");
            // The view leaves the view model's SwipeViews list while its swipe runs, and
            // SwipeView_SwipeEnded adds it back.
            vm.SwipeViews.Remove(sender as SwipeView);
        }

        private void SwipeView_SwipeEnded(object sender, SwipeEndedEventArgs e)
        {
            Console.WriteLine("SwipeView_SwipeEnded");
            vm.SwipeViews.Add(sender as SwipeView);
        }
    }
}
