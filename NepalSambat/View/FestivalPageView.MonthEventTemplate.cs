/*
 * Builds, in code, the item template for a festival list. Each item is a swipeable card with three
 * columns (an image with elapsed days, the date, weekday and title, and sunrise and moon icons),
 * plus a red panel revealed by swiping that shows sunrise time, day name and moon crossover. Every
 * label binds to a path under "Data", so each item's binding context needs a Data property with
 * those members. Styles and colors come from FindResource, which looks in the page's resources
 * first and then in the application's. Swipe start and end on every card are routed to the page's
 * SwipeView_SwipeStarted and SwipeView_SwipeEnded handlers.
 */
using System;
using System.Collections.Generic;
using NepalSambat.ViewModels;
using Sharpnado.Shades;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
    public partial class FestivalPageView : ContentPage
    {
        /// <summary>
        /// The expression body creates a new DataTemplate on every read. The template calls
        /// CreateFestivalItemView once per item it builds, so each item gets its own view tree and
        /// its own event subscriptions.
        /// </summary>
        private DataTemplate MonthEventTemplate => new DataTemplate(CreateFestivalItemView);

        /// <summary>
        /// Builds the tree from the leaves up: labels and images first, then the containers that
        /// hold them, ending with the ContentView root. A resource key that can't be found makes
        /// FindResource throw while the item is being created.
        /// </summary>
        private ContentView CreateFestivalItemView()
        {
            // Swipe content: sunrise time, day name and moon crossover
            var sunriseLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                Style = FindResource<Style>("RegularText11"),
                TextColor = FindResource<Color>("ColorHakuPatasiWhite"),
                VerticalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            // Binding paths resolve against each item's BindingContext, so
            // "Data.SunriseTimeString" reads the Data member of the bound item rather than
            // anything on the page.
            sunriseLabel.SetBinding(Label.TextProperty, "Data.SunriseTimeString");

            var dayNameLabel = new Label
            {
                Style = FindResource<Style>("BoldText12"),
                TextColor = FindResource<Color>("ColorHakuPatasiWhite"),
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            dayNameLabel.SetBinding(Label.TextProperty, "Data.DayName");

            var moonCrossoverLabel = new Label
            {
                Style = FindResource<Style>("RegularText11"),
                TextColor = FindResource<Color>("ColorHakuPatasiWhite"),
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.EndAndExpand,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Center
            };
            moonCrossoverLabel.SetBinding(Label.TextProperty, "Data.MoonCrossoverTill");

            // Left padding is zero, while the other sides get 10, so the three labels sit close to
            // the panel's left edge.
            var swipeStack = new StackLayout
            {
                Padding = new Thickness(0, 10, 10, 10),
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            swipeStack.Children.Add(sunriseLabel);
            swipeStack.Children.Add(dayNameLabel);
            swipeStack.Children.Add(moonCrossoverLabel);

            // A SwipeItemView shows arbitrary content (the stack above) in place of the single
            // icon and text of a plain SwipeItem.
            var swipeItemView = new SwipeItemView
            {
                BackgroundColor = FindResource<Color>("ColorPrimaryRed"),
                Opacity = 0.8,
                Padding = new Thickness(0, 0),
                Margin = new Thickness(0, 0),
                Content = swipeStack
            };

            // RemainOpen keeps the revealed panel open after it is invoked instead of closing the
            // swipe.
            var swipeItems = new SwipeItems
            {
                SwipeBehaviorOnInvoked = SwipeBehaviorOnInvoked.RemainOpen
            };
            swipeItems.Add(swipeItemView);

            // Left column: image with elapsed days
            var festivalImage = new Image
            {
                Source = "festival_image",
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFill
            };

            var imageFrame = new PancakeView
            {
                CornerRadius = new CornerRadius(8),
                Content = festivalImage
            };

            var elapsedDayLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = FindResource<Style>("RegularText16"),
                TextColor = FindResource<Color>("ColorHakuPatasiWhite"),
                HorizontalTextAlignment = TextAlignment.Center
            };
            elapsedDayLabel.SetBinding(Label.TextProperty, "Data.ElapsedDay");

            var elapsedDayStringLabel = new Label
            {
                Style = FindResource<Style>("RegularText10"),
                TextColor = FindResource<Color>("ColorHakuPatasiWhite"),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            elapsedDayStringLabel.SetBinding(Label.TextProperty, "Data.ElapsedDayString");

            var elapsedStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Spacing = 3,
                Margin = new Thickness(0, 8)
            };
            elapsedStack.Children.Add(elapsedDayLabel);
            elapsedStack.Children.Add(elapsedDayStringLabel);

            // Children added to a Grid with no row or column set both fall into cell 0,0. The
            // elapsed-day stack therefore overlays the image, drawn on top because it is added
            // second.
            var imageGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(8, 8, 0, 8),
                WidthRequest = 60,
                HeightRequest = 60
            };
            // Column 0 is an attached property on imageGrid. It takes effect once cardGrid adopts
            // it, placing it in the first Auto column.
            Grid.SetColumn(imageGrid, 0);
            imageGrid.Children.Add(imageFrame);
            imageGrid.Children.Add(elapsedStack);

            // Middle column: date, weekday and title
            var fullDateLabel = new Label
            {
                Style = FindResource<Style>("RegularText12Grey"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            fullDateLabel.SetBinding(Label.TextProperty, "Data.FullDate");

            var dayOfWeekLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                Style = FindResource<Style>("RegularText11DarkGrey"),
                MaxLines = 1,
                HorizontalOptions = LayoutOptions.Start
            };
            dayOfWeekLabel.SetBinding(Label.TextProperty, "Data.DayOfWeek");

            // A 1-wide, 14-tall red box serves as a thin vertical marker beside the title text.
            var titleMarker = new BoxView
            {
                BackgroundColor = FindResource<Color>("ColorPrimaryRed"),
                HeightRequest = 14,
                WidthRequest = 1
            };

            // WordWrap lets long titles wrap onto several lines inside the Star column instead of
            // being cut off.
            var titleLabel = new Label
            {
                LineBreakMode = LineBreakMode.WordWrap,
                Style = FindResource<Style>("RegularText12")
            };
            titleLabel.SetBinding(Label.TextProperty, "Data.Title");

            var titleStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 8,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            titleStack.Children.Add(titleMarker);
            titleStack.Children.Add(titleLabel);

            var detailStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 5,
                Padding = new Thickness(8, 8, 2, 8)
            };
            // Column 1 is the Star column, so this stack takes whatever width the two Auto columns
            // leave.
            Grid.SetColumn(detailStack, 1);
            detailStack.Children.Add(fullDateLabel);
            detailStack.Children.Add(dayOfWeekLabel);
            detailStack.Children.Add(titleStack);

            // Right column: sunrise and moon crossover icons
            var sunriseImage = new Image
            {
                HorizontalOptions = LayoutOptions.Center,
                Source = "festival_sunrise",
                VerticalOptions = LayoutOptions.StartAndExpand,
                HeightRequest = 16,
                WidthRequest = 16
            };

            var moonCrossoverImage = new Image
            {
                HorizontalOptions = LayoutOptions.Center,
                Source = "festival_mooncrossover",
                VerticalOptions = LayoutOptions.EndAndExpand,
                HeightRequest = 16,
                WidthRequest = 16
            };

            var iconStack = new StackLayout
            {
                BackgroundColor = FindResource<Color>("ColorPrimaryRed"),
                Opacity = 0.8,
                Padding = new Thickness(10),
                Spacing = 0
            };
            iconStack.Children.Add(sunriseImage);
            iconStack.Children.Add(moonCrossoverImage);

            // HasShadow is false because the whole card gets its shadow from the Shadows wrapper
            // below.
            var iconFrame = new Frame
            {
                HorizontalOptions = LayoutOptions.End,
                BackgroundColor = FindResource<Color>("ColorHakuPatasiWhite"),
                HasShadow = false,
                Content = iconStack
            };
            // Column 2 is the last Auto column, so the icon strip keeps its natural width at the
            // right edge.
            Grid.SetColumn(iconFrame, 2);

            // Auto columns size to their content and the Star column takes the rest. For example,
            // on a 360-wide card with a 60-wide image grid and a 36-wide icon frame, the middle
            // column gets 264.
            var cardGrid = new Grid
            {
                Padding = new Thickness(0),
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            // The grid uses ColorHakuPatasiWhite under the light app theme and ColorFrameDarkMode
            // under the dark theme, and it updates when the theme changes.
            cardGrid.SetAppThemeColor(VisualElement.BackgroundColorProperty,
                FindResource<Color>("ColorHakuPatasiWhite"),
                FindResource<Color>("ColorFrameDarkMode"));
            cardGrid.Children.Add(imageGrid);
            cardGrid.Children.Add(detailStack);
            cardGrid.Children.Add(iconFrame);

            // RightItems are revealed by swiping the card from right to left.
            var swipeView = new SwipeView
            {
                RightItems = swipeItems,
                Content = cardGrid
            };
            // These subscriptions are made on every card the template creates, so one pair of page
            // handlers receives events from all visible items.
            swipeView.SwipeStarted += SwipeView_SwipeStarted;
            swipeView.SwipeEnded += SwipeView_SwipeEnded;

            var cardView = new PancakeView
            {
                CornerRadius = new CornerRadius(8),
                BackgroundColor = FindResource<Color>("ColorHakuPatasiWhite"),
                Content = swipeView
            };

            // A single soft black shade wraps the rounded card. The 7-unit bottom margin versus 1
            // on the other sides also adds space between consecutive cards in the list.
            var shadows = new Shadows
            {
                Shades = new List<Shade>
                {
                    new Shade
                    {
                        // A zero offset spreads the shadow evenly around the card instead of
                        // shifting it to one side.
                        Offset = new Point(0, 0),
                        Opacity = 0.25,
                        BlurRadius = 2,
                        Color = Color.Black
                    }
                },
                CornerRadius = 10,
                Margin = new Thickness(1, 1, 1, 7),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = cardView
            };

            // The Shadows wrapper becomes the content of a plain ContentView, which is what the
            // template factory returns for each item.
            return new ContentView
            {
                Content = shadows
            };
        }

        /// <summary>
        /// Looks a key up in the page's own Resources first and otherwise falls back to
        /// Application.Current.Resources. A key found in both resolves to the page's value. The
        /// cast to T throws if the stored value has a different type. For example, asking for a
        /// Style under a key that holds a Color fails.
        /// </summary>
        private T FindResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;
            // The indexer on the application dictionary throws when the key is missing there too,
            // so a missing resource fails loudly instead of giving a default value.
            return (T)Application.Current.Resources[key];
        }
    }
}
