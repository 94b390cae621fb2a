/*
 * Provides an attached property that sets a view's left and right margins to one value and leaves
 * top and bottom alone. A change to the property runs the callback, which rewrites the view's
 * Margin. Reading it back returns the view's current left margin.
 */
using Xamarin.Forms;
using Thickness = Xamarin.Forms.Thickness;

namespace NepalSambat.Utilities
{
    using View = Xamarin.Forms.View;

    public static class Margin
    {
        public static readonly BindableProperty HorizontalProperty =
            BindableProperty.CreateAttached("Horizontal", typeof(double), typeof(Margin), 0.0,
                propertyChanged: HorizontalPropertyChanged);

        static void HorizontalPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SetHorizontal(bindable, (double)newValue);
        }

        public static void SetHorizontal(BindableObject element, double value)
        {
            if (element is View view)
            {
                Thickness margin = (Thickness)view.GetValue(View.MarginProperty);
                // For example, value 8 on a margin of (2,4,6,10) gives (8,4,8,10).
                view.Margin = new Thickness(value, margin.Top, value, margin.Bottom);
            }
        }

        public static double GetHorizontal(BindableObject element)
        {
            if (element is View view)
            {
                Thickness margin = (Thickness)view.GetValue(View.MarginProperty);
                return margin.Left;
            }

            // Objects that are not views get the registered default of 0.0.
            return (double)HorizontalProperty.DefaultValue;
        }
    }
}
