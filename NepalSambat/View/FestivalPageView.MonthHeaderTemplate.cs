/*
 * Builds a data template that shows each bound item's MonthName in a label styled from the
 * SemiText14 resource, inside a stack layout with 8-unit vertical margins.
 */
using Akavache;
using NepalSambat.ViewModels;
using Rg.Plugins.Popup.Extensions;
using System.Reactive;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
    public partial class FestivalPageView : ContentPage
    {
        /// <summary>
        /// Each read returns a new template, and its factory runs once for each view it creates.
        /// </summary>
        private DataTemplate MonthHeaderTemplate => new DataTemplate(() =>
        {
            var monthLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // A dynamic resource reapplies the style if SemiText14 is replaced later.
            monthLabel.SetDynamicResource(VisualElement.StyleProperty, "SemiText14");
            monthLabel.SetBinding(Label.TextProperty, "MonthName");

            var monthLayout = new StackLayout
            {
                Margin = new Thickness(0, 8, 0, 8)
            };
            monthLayout.Children.Add(monthLabel);
            return monthLayout;
        });
    }
}
