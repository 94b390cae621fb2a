/*
 * Drives the festival search box: while the text is null or whitespace it shows a prompt at half
 * opacity, otherwise the trimmed text at full opacity.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using NSLibrary.Interface;

namespace NepalSambat.Converter
{
    public class SearchedFestivalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var festivalString = (string)value;

            if (festivalString == null)
            {
                return "Search for festival...";
            }

            // Whitespace-only text counts as empty, so a query made only of spaces still shows the
            // prompt.
            if (festivalString.Trim().Length == 0)
            {
                return "Search for festival...";
            }

            // Leading and trailing spaces are removed only in what is displayed; ConvertBack is
            // not supported, so the bound source text is not changed.
            return festivalString.Trim();

        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class SearchedFestivalOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Uses the same null and whitespace test as SearchedFestivalConverter, so the prompt
            // and its dimming appear together.
            var festivalString = (string)value;

            if (festivalString == null)
            {
                return 0.5;
            }

            if (festivalString.Trim().Length == 0)
            {
                return 0.5;
            }

            return 1;

        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
