/*
 * Joins the first two bound values as "first, second". A null value is concatenated as empty text,
 * and at least two values must be supplied or the index access throws.
 */
using System;
using Xamarin.Forms;
using System.Globalization;





namespace NepalSambat.Converter
{
    public class DailyEventNSDateStringConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values[0] + ", " + values[1];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }



}
