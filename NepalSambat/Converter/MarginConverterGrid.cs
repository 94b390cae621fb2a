/*
 * Turns bound values into layout numbers: a double scaled by 0.07 or 0.14, and a fixed offset for
 * an open or closed festival details view. All three are one-way, and ConvertBack throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;



namespace NepalSambat.Converter
{
    public class MarginConverter : IValueConverter
    {
        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double or the unboxing cast throws; for example 200 gives
            // about 14.
            return ((double)value * 0.07);
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


    public class PositionShiftConverter : IValueConverter
    {
        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            // Twice the MarginConverter factor, so 200 gives about 28.
            return ((double)value * 0.14);
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class FestivalDetailsOpenOrClosedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Only true yields -80; null and false both give 0.
            bool? isOpen = (bool?)value;

            if (isOpen == null)
            {
                return 0;
            }

            if (isOpen == true)
            {
                return -80;
            }

            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


}
