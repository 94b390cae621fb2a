/*
 * Code-behind for the festival page. It drives a search bottom sheet that slides up over a dimmed
 * backdrop, and it keeps the view model's list of swiped rows. The sheet starts below the screen
 * at closedY and animates to openY. The backdrop's opacity decides whether a toggle opens or
 * closes the sheet. isBackdropTappedEnabled controls whether backdrop taps and the back button
 * close the sheet.
 */
using System.Reactive.Linq;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using NepalSambat.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FestivalPageView : ContentPage
	{
		readonly EventsPageViewModel vm;
		double lastPanY;
		List<SwipeView> swipeViews { get; set; }
		bool isBackdropTappedEnabled;

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// On leaving the page, every row whose swipe ended is closed with animation, and the
			// list is emptied.
			vm.SwipeViews.ForEach(v =>
			 {
				 v.Close(true);
			 });
			vm.SwipeViews.Clear();
		}

		private uint duration = 200;
		private double openY = 60;
		/// <summary>
		/// The screen height in device-independent units, so this translation puts the sheet fully
		/// below view; for example, 2400 px at density 3.0 gives 800.
		/// </summary>
		private double closedY = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;

		public FestivalPageView()
		{
			InitializeComponent();
			On<iOS>().SetUseSafeArea(true);
			// If the XAML BindingContext is not an EventsPageViewModel, vm is null.
			vm = BindingContext as EventsPageViewModel;

			var displayDetails = DeviceDisplay.MainDisplayInfo;
			SearchBottomSheet.HeightRequest = displayDetails.Height / displayDetails.Density - 30;
			SearchBottomSheet.TranslationY = closedY;
		}

		void SwipeView_SwipeStarted(object sender, SwipeStartedEventArgs e)
		{
			vm.SwipeViews.Remove(sender as SwipeView);
		}

		void SwipeView_SwipeEnded(object sender, SwipeEndedEventArgs e)
		{
			vm.SwipeViews.Add(sender as SwipeView);
		}

		void ShowBottomSheet(object sender, EventArgs e)
		{
			// An opacity of 0 means the sheet is closed, because opening fades the backdrop to
			// 0.5.
			if (Backdrop.Opacity == 0)
				AnimateOpenBottomSheet();
			else
				AnimateCloseBottomSheet();
		}

		void BackdropTapped(object sender, EventArgs e)
		{
			if (isBackdropTappedEnabled)
				AnimateCloseBottomSheet();
		}

		void BottomSheetDragged(object sender, PanUpdatedEventArgs e)
		{
			if (e.StatusType == GestureStatus.Running)
			{
				isBackdropTappedEnabled = true;
				lastPanY = e.TotalY;
				// Only downward drags move the sheet; an upward TotalY leaves it where it is.
				if (e.TotalY > 0)
					SearchBottomSheet.TranslationY = openY + e.TotalY;
			}
			else if (e.StatusType == GestureStatus.Completed)
			{
				// lastPanY holds the last running TotalY, so a release after a 40-unit drag snaps
				// the sheet open, while a 100-unit drag closes it.
				if (lastPanY < openY)
					AnimateOpenBottomSheet();
				else
					AnimateCloseBottomSheet();
				isBackdropTappedEnabled = true;
			}
		}


		async void AnimateOpenBottomSheet()
		{

			isBackdropTappedEnabled = true;

			await Task.WhenAll
			(
				Backdrop.FadeTo(0.5, duration),
				SearchBottomSheet.TranslateTo(0, openY, duration, Easing.SinIn)
			);
			// The backdrop takes taps only after the open animation finishes.
			Backdrop.InputTransparent = false;
		}

		async void AnimateCloseBottomSheet()
		{
			await Task.WhenAll
			(
				Backdrop.FadeTo(0, duration),
				SearchBottomSheet.TranslateTo(0, closedY, duration, Easing.SinIn)
			);
			isBackdropTappedEnabled = false;
			Backdrop.InputTransparent = true;
		}

		void FilteredFestivalClicked(object sender, EventArgs e)
		{
			var festivalName = (sender as Label).Text;
			vm.SelectedFestival = festivalName;
			AnimateCloseBottomSheet();
		}

		protected override bool OnBackButtonPressed()
		{
			if (isBackdropTappedEnabled)
			{
				AnimateCloseBottomSheet();
				return true;
			}
			else
				return base.OnBackButtonPressed();
		}

		private void DetailsDragged(object sender, SwipedEventArgs e)
		{
		}
	}
}
