/*
 * Joins a day's festival names into one newline-separated string, or returns "-" when the value is
 * null or has no festivals.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using NSLibrary.Interface;

namespace NepalSambat.Converter
{
    public class FestivalsListConverter : IValueConverter
    {
        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            var festivalsString = "-";
            if (value != null)
            {
                // The value must be NSCalendarData with a non-null Festivals list; any other type
                // makes as yield null, and the Count access then throws.
                var nSCalendarData = value as NSCalendarData;

                if (nSCalendarData.Festivals.Count > 0)
                {
                    festivalsString = nSCalendarData.Festivals[0];
                    // Example: festivals A, B and C come out as A, B and C on three separate
                    // lines.
                    for (var i = 1; i < nSCalendarData.Festivals.Count; i++)
                    {
                       festivalsString = festivalsString + "\n" + nSCalendarData.Festivals[i];
                    }
                }
            }

            return festivalsString;

        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
