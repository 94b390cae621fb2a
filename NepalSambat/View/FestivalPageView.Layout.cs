/*
 * Builds the festival page in code and animates a search bottom sheet over it. Controls bind by
 * path to an EventsPageViewModel. The page content, a dimming backdrop and the sheet share one
 * Grid, so later children draw on top. AnimateToPosition fades the backdrop, then slides the
 * sheet.
 */
using System;
using System.Threading.Tasks;
using NepalSambat.Controls;
using NepalSambat.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
    public partial class FestivalPageView : ContentPage
    {
        StackLayout PageTitle, SearchBottomSheetLayout;
        CollectionView CollectionView;
        FlexLayout flexLayout;
        /// <summary>
        /// Starts fully transparent and input-transparent, so taps still reach the page below it.
        /// </summary>
        BoxView Backdrop;
        Frame SearchBottomSheet;

        void InitializeComponent()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new EventsPageViewModel();

            var dateLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(0, 4, 0, 4),
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)Application.Current.Resources["SemiText16"]
            };
            dateLabel.SetBinding(Label.TextProperty, "Today.DateString");
            dateLabel.SetAppThemeColor(Label.TextColorProperty,
                (Color)Application.Current.Resources["ColorPrimaryBlack"],
                (Color)Application.Current.Resources["ColorHakuPatasiWhite"]);

            PageTitle = new StackLayout
            {
                Margin = new Thickness(0, 6),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(14, 0, 14, 0),
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(PageTitle, 1);
            PageTitle.Children.Add(dateLabel);

            var titleBar = new CustomControls.HorizontalTitleBar();
            titleBar.Children.Add(PageTitle);

            CollectionView = new CollectionView
            {
                Margin = new Thickness(16, 0, 11, 0),
                ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems,
                IsGrouped = true,
                ItemsLayout = LinearItemsLayout.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                GroupHeaderTemplate = MonthHeaderTemplate,
                ItemTemplate = MonthEventTemplate
            };
            CollectionView.SetBinding(ItemsView.ItemsSourceProperty, "MonthEventData");

            var festivalButton = new Button { HorizontalOptions = LayoutOptions.FillAndExpand };
            festivalButton.SetBinding(Button.TextProperty, new Binding("SelectedFestival") { TargetNullValue = "Search for Festivals" });
            festivalButton.Clicked += ShowBottomSheet;

            var calendarTypePicker = new CustomPicker { ItemDisplayBinding = new Binding("DisplayName") };
            calendarTypePicker.SetBinding(Picker.ItemsSourceProperty, "CalendarTypes");
            calendarTypePicker.SetBinding(Picker.SelectedItemProperty, "SelectedCalendarType", BindingMode.TwoWay);

            var yearPicker = new CustomPicker { ItemDisplayBinding = new Binding("DisplayValue") };
            yearPicker.SetBinding(Picker.ItemsSourceProperty, "Years");
            yearPicker.SetBinding(Picker.SelectedItemProperty, "SelectedYear", BindingMode.TwoWay);

            var searchButton = new Button
            {
                Text = "Search",
                Style = (Style)Application.Current.Resources["ButtonStyle"],
                TextColor = (Color)Application.Current.Resources["ColorHakuPatasiWhite"],
                BackgroundColor = (Color)Application.Current.Resources["ColorPrimaryRed"]
            };
            searchButton.SetBinding(Button.CommandProperty, "NavigateToSearchResultsPage");

            var searchLayout = new StackLayout
            {
                Margin = new Thickness(16, 6),
                Orientation = StackOrientation.Horizontal,
                Children = { festivalButton, calendarTypePicker, yearPicker, searchButton }
            };

            var contentLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical
            };
            AbsoluteLayout.SetLayoutBounds(contentLayout, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(contentLayout, AbsoluteLayoutFlags.All);
            contentLayout.Children.Add(new ContentViews.NavBar());
            contentLayout.Children.Add(titleBar);
            contentLayout.Children.Add(searchLayout);
            contentLayout.Children.Add(CollectionView);
            contentLayout.Children.Add(new ContentViews.FestivalsDisclaimer());

            var indicator = new ContentViews.IndicatorView();
            AbsoluteLayout.SetLayoutBounds(indicator, new Rectangle(0.5, 0.5, -1, -1));
            AbsoluteLayout.SetLayoutFlags(indicator, AbsoluteLayoutFlags.PositionProportional);

            var pageLayout = new AbsoluteLayout();
            pageLayout.Children.Add(contentLayout);
            pageLayout.Children.Add(indicator);

            Backdrop = new BoxView
            {
                Color = Color.Black,
                Opacity = 0,
                InputTransparent = true
            };
            var backdropTap = new TapGestureRecognizer();
            backdropTap.Tapped += BackdropTapped;
            Backdrop.GestureRecognizers.Add(backdropTap);

            var searchEntry = new CustomEntry
            {
                Placeholder = "Search for Festivals",
                VerticalTextAlignment = TextAlignment.Center,
                ClearButtonVisibility = ClearButtonVisibility.WhileEditing,
                Margin = new Thickness(16, 10),
                TextColor = Color.Black,
                PlaceholderColor = Color.Gray
            };
            searchEntry.SetBinding(Entry.TextProperty, "SearchQuery", BindingMode.TwoWay);

            var searchDivider = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 2,
                Color = Color.Gray,
                Opacity = 0.4
            };

            var popularLabel = new Label
            {
                Text = "Popular Festivals",
                Margin = new Thickness(16, 2, 16, 4),
                HorizontalOptions = LayoutOptions.Start,
                Style = (Style)Application.Current.Resources["SemiText14"]
            };

            flexLayout = new FlexLayout
            {
                Wrap = FlexWrap.Wrap,
                Margin = new Thickness(14, 0),
                AlignItems = FlexAlignItems.Start,
                JustifyContent = FlexJustify.Start
            };
            flexLayout.SetBinding(BindableLayout.ItemsSourceProperty, "PopularFestivals");
            BindableLayout.SetItemTemplate(flexLayout, PopularFestivalTemplate);

            var listDivider = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 1,
                Color = Color.Gray,
                Opacity = 0.2
            };

            var noResultsLabel = new Label
            {
                Text = "No results match your search filter",
                Margin = new Thickness(10, 30, 10, 0),
                Style = (Style)Application.Current.Resources["SemiText12"],
                TextColor = (Color)Application.Current.Resources["ColorPrimaryRed"],
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Center
            };

            var festivalsList = new CollectionView
            {
                IsGrouped = false,
                Margin = new Thickness(16, 2, 16, 0),
                ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems,
                ItemsLayout = LinearItemsLayout.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                ItemTemplate = FestivalResultTemplate,
                EmptyView = new ContentView
                {
                    Content = new StackLayout
                    {
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.Start,
                        Children = { noResultsLabel }
                    }
                }
            };
            festivalsList.SetBinding(ItemsView.ItemsSourceProperty, "FilteredFestivals");

            SearchBottomSheetLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical
            };
            SearchBottomSheetLayout.Children.Add(searchEntry);
            SearchBottomSheetLayout.Children.Add(searchDivider);
            SearchBottomSheetLayout.Children.Add(popularLabel);
            SearchBottomSheetLayout.Children.Add(flexLayout);
            SearchBottomSheetLayout.Children.Add(listDivider);
            SearchBottomSheetLayout.Children.Add(festivalsList);

            SearchBottomSheet = new Frame
            {
                CornerRadius = 25,
                VerticalOptions = LayoutOptions.End,
                BackgroundColor = Color.White,
                Padding = new Thickness(0, 10)
            };
            var sheetPan = new PanGestureRecognizer();
            sheetPan.PanUpdated += BottomSheetDragged;
            SearchBottomSheet.GestureRecognizers.Add(sheetPan);
            SearchBottomSheet.Content = SearchBottomSheetLayout;

            var rootGrid = new Grid();
            rootGrid.Children.Add(pageLayout);
            rootGrid.Children.Add(Backdrop);
            rootGrid.Children.Add(SearchBottomSheet);

            Content = rootGrid;
        }


        /// <summary>
        /// The backdrop fade in UpdateValues finishes before any slide starts. Slide targets sit
        /// above closedY by the sheet's height plus a fixed gap; for example, with Height 300,
        /// Default goes to closedY-480 and Id to closedY-700.
        /// </summary>
        async void AnimateToPosition(SearchBottomSheetState state)
        {
            await UpdateValues(state);
            switch (state)
            {
                case SearchBottomSheetState.Default:
                    await Task.WhenAll(SearchBottomSheet.TranslateTo(0, closedY - SearchBottomSheet.Height - 180, 250, Easing.SinOut), Backdrop.FadeTo(0, 250));
                    await SearchBottomSheet.TranslateTo(0, closedY - SearchBottomSheet.Height - 180, 5, Easing.SinOut);
                    break;
                case SearchBottomSheetState.Id:
                    await Task.WhenAll(SearchBottomSheet.TranslateTo(0, closedY - SearchBottomSheet.Height - 400, 250, Easing.SinOut), Backdrop.FadeTo(0.5, 250));
                    await SearchBottomSheet.TranslateTo(0, closedY - SearchBottomSheet.Height - 400, 5, Easing.SinOut);
                    break;
                case SearchBottomSheetState.Full:
                    await Task.WhenAll(SearchBottomSheet.TranslateTo(0, closedY - SearchBottomSheet.Height - 180, 250, Easing.SinOut), Backdrop.FadeTo(0, 250));
                    // Full first slides to the Default spot, then jumps within 5 ms to closedY
                    // minus 3.5 heights, which is closedY-1050 for Height 300.
                    await SearchBottomSheet.TranslateTo(0, closedY - SearchBottomSheet.Height * 3.5, 5, Easing.SinOut);
                    break;
            }
        }



        //Magic Value here based on what the contentview and navigation bar offset are
        public double FloatingOffset = 600;
        async Task UpdateValues(SearchBottomSheetState state)
        {
            switch (state)
            {
                case SearchBottomSheetState.Default:
                    await Backdrop.FadeTo(0, 250);
                    break;
                case SearchBottomSheetState.Id:
                    await Backdrop.FadeTo(0.5, 250);
                    break;
                case SearchBottomSheetState.Full:
                    await Backdrop.FadeTo(0, 250);
                    break;
            }
        }
    }
        /// <summary>
        /// Only Id dims the backdrop, to opacity 0.5; Default and Full leave it clear.
        /// </summary>
        public enum SearchBottomSheetState
        {
            Default,
            Id,
            Full
        }
    }
