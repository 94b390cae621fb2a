/*
 * Converters for a month grid of NSCalendarData cells turn a wrapped day into its AD or BS day
 * label, its paksha name, its background and text colours, and a two-line day caption. The
 * multi-value converters take the GridWrapper in values[0] and the month's MonthlyNSCalendarData
 * in values[1]. They find the first date of paksha 1 and of paksha 2 in MonthDates and compare
 * those with the cell's date, which AppDateParseHelper parses from ADString. Exceptions inside
 * their try blocks become an empty string. The colour converters read App resources and the
 * current UserAppTheme on every call. All of them are one-way, and ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using NSLibrary.Interface;
using System.Runtime.CompilerServices;
using NepalSambat.Utilities;



namespace NepalSambat.Converter
{
    /// <summary>
    /// Produces the AD day label: the bare day number, or the month abbreviation plus the day on
    /// the first of an AD month and on the month's first paksha-1 date.
    /// </summary>
    public class GridAdDayConverter : IMultiValueConverter
    {
        //values[0] is the wrapper, values[1] is the calData
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Without month data the cell gets an empty label; values[0] is only cast after this
            // check.
            if (values[1] != null)
            {
                var wrapper = (GridWrapper<NSCalendarData>)values[0];
                var calDataForMonth = (MonthlyNSCalendarData)values[1];

                try
                {
                    // First throws when MonthDates has no date of that paksha; the catch below
                    // turns that into an empty label.
                    var anaantarStartFirstPaksha = calDataForMonth.MonthDates.Where(d => d.Paksha == 1).First();
                    var anaantarStartsNextPaksha = calDataForMonth.MonthDates.Where(d => d.Paksha == 2).First();

                    var pakshaStart = AppDateParseHelper.GetDateFromADString(anaantarStartFirstPaksha.ADString).Date;
                    var pakshaStartNext = AppDateParseHelper.GetDateFromADString(anaantarStartsNextPaksha.ADString).Date;
                    var currentDate = AppDateParseHelper.GetDateFromADString(wrapper.Item.ADString).Date;

                    // Example: in March, the 1st gives "Mar 1", a 14th that is the first paksha-1
                    // date gives "Mar 14", and any other day such as the 15th gives "15".
                    if (currentDate.Day != 1 && pakshaStart != currentDate)
                    {
                        return currentDate.Day.ToString();

                    }
                    else
                    {
                        // InvariantCulture keeps the English month abbreviation whatever the
                        // device culture.
                        return currentDate.ToString("MMM d", CultureInfo.InvariantCulture);
                    }

                }
                catch
                {
                    return "";
                }


            }
            else
            {
                return "";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }



    /// <summary>
    /// Produces the BS day label from the wrapped item's own BS strings, using the same paksha
    /// lookup as the AD converter.
    /// </summary>
    public class GridBsDayConverter : IMultiValueConverter
    {
        //values[0] is the wrapper, values[1] is the calData

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[1] != null)
            {

                var wrapper = (GridWrapper<NSCalendarData>)values[0];
                var calDataForMonth = (MonthlyNSCalendarData)values[1];

                try
                {

                    var anaantarStartFirstPaksha = calDataForMonth.MonthDates.Where(d => d.Paksha == 1).First();
                    var anaantarStartsNextPaksha = calDataForMonth.MonthDates.Where(d => d.Paksha == 2).First();

                    var pakshaStart = AppDateParseHelper.GetDateFromADString(anaantarStartFirstPaksha.ADString).Date;
                    var pakshaStartNext = AppDateParseHelper.GetDateFromADString(anaantarStartsNextPaksha.ADString).Date;
                    var currentDate = AppDateParseHelper.GetDateFromADString(wrapper.Item.ADString).Date;

                    // The BS month string is appended after a space when the BS day is 1 or the
                    // cell is the month's first paksha-1 date; otherwise only BSDayString is
                    // shown.
                    return wrapper.Item.BS.Day == 1 || pakshaStart == currentDate ? wrapper.Item.BSDayString + " " + wrapper.Item.BSMonthString : wrapper.Item.BSDayString;

                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }



    /// <summary>
    /// Picks a cell background: the primary red for today, a tint for paksha-2 days and the plain
    /// day colour otherwise, with light and dark variants chosen by the user theme.
    /// </summary>
    public class GridItemBackgroundColorConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color standardEventDayColor;
            Color standardTintDayColor;

            Color colorPrimaryRed = (Color)App.GetResourceValue("ColorPrimaryRed");
            Color colorHakuPatasiWhite = (Color)App.GetResourceValue("ColorHakuPatasiWhite");
            Color frameLightBackground = Color.FromHex("#F5F5F5");

            Color colorHakuPatasiBlack = Color.FromHex("#111422");
            Color colorFrameDarkMode = (Color)App.GetResourceValue("ColorFrameDarkMode");


            // Unspecified is treated like Light, so only an explicit Dark user theme selects the
            // dark pair.
            if (Application.Current.UserAppTheme == OSAppTheme.Light || Application.Current.UserAppTheme == OSAppTheme.Unspecified)
            {
                standardEventDayColor = colorHakuPatasiWhite;
                standardTintDayColor = frameLightBackground;
            }
            else
            {
                standardEventDayColor = colorHakuPatasiBlack;
                standardTintDayColor = colorFrameDarkMode;
            }


            // A null value passes the cast and is caught by the next check; a value that is not a
            // wrapper makes the cast throw.
            var wrapper = (GridWrapper<NSCalendarData>)value;

            if (wrapper == null)
                return standardEventDayColor;

            var wrappedItem = wrapper.Item;

            if (wrappedItem == null)
                return standardEventDayColor;

            // Cells with no DayString get the plain colour before any date parsing.
            if (wrappedItem.DayString == null)
                return standardEventDayColor;

            if (wrappedItem.ADString == null)
                return standardEventDayColor;

            var itemDate = AppDateParseHelper.GetDateFromADString(wrappedItem.ADString);

            // The cell is compared at date level with the device clock, and this check comes
            // before the paksha check, so today's cell is red even when it falls in paksha 2.
            if (itemDate.Date == DateTime.Now.Date)
            {
                return colorPrimaryRed;
            }

            if (wrappedItem.Paksha == 2)
            {
                return standardTintDayColor;
            }


            return standardEventDayColor;
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Picks the cell's text colour, paired with the background converter so that today's white
    /// text sits on its red background.
    /// </summary>
    public class GridItemTextColorConverter : IValueConverter
    {
        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {

            Color colorPrimaryRed = (Color)App.GetResourceValue("ColorPrimaryRed");
            Color colorHakuPatasiWhite = (Color)App.GetResourceValue("ColorHakuPatasiWhite");

            Color colorHakuPatasiBlack = (Color)App.GetResourceValue("ColorHakuPatasiBlack");
            Color colorHakuPatasiBlackDarkThemeVariant = Color.FromHex("#FEFEFE");

            // Here only Dark switches to the near-white variant; Light and Unspecified use the
            // black resource, matching the background converter's handling of Unspecified.
            Color displayColor = Application.Current.UserAppTheme == OSAppTheme.Dark ? colorHakuPatasiBlackDarkThemeVariant : colorHakuPatasiBlack;

            if (value == null)
                return displayColor;

            var wrapper = (GridWrapper<NSCalendarData>)value;

            if (wrapper == null)
                return displayColor;

            var wrappedItem = wrapper.Item;

            if (wrappedItem == null)
                return displayColor;

            if (wrappedItem.ADString == null)
                return displayColor;

            var itemDate = AppDateParseHelper.GetDateFromADString(wrappedItem.ADString);

            // Today is checked first, so today's text stays white even on a holiday or a day whose
            // DayOfWeek is 7.
            if (itemDate.Date == DateTime.Now.Date)
            {
                return colorHakuPatasiWhite;
            }

            // Holidays and items whose DayOfWeek is 7 are drawn in the primary red.
            if (wrappedItem.IsHoliday || wrappedItem.DayOfWeek == 7)
            {
                return colorPrimaryRed;
            }


            return displayColor;


        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }


    }

    /// <summary>
    /// Builds a two-line caption of DayName over DayString; a value that is not NSCalendarData, or
    /// one with no DayName, gives a space on each line so the label still spans two lines.
    /// </summary>
    public class GridNsDayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)

        {
            var calendarData = value as NSCalendarData;
            if (calendarData?.DayName == null)
                return " \n ";

            return calendarData.DayName + "\n" + calendarData.DayString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }




    /// <summary>
    /// Lower-cases a string by the current culture's rules; null gives an empty string, and a value
    /// that is not a string makes the cast throw.
    /// </summary>
    public class StringToLowerConverter : IValueConverter
    {
        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string orgString = (string)value;
                return orgString.ToLower();
            }
            else
            {
                return "";
            }
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }



    /// <summary>
    /// Shows the item's PakshaName only on the first date of paksha 1 and the first date of paksha
    /// 2 in the month; every other cell, and any lookup failure inside the try, gets an empty
    /// string.
    /// </summary>
    public class ThoOrGaConverter : IMultiValueConverter
    {
        //values[0] is the wrapper, values[1] is the calData
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {


            if (values[1] != null)
            {
                var wrapper = (GridWrapper<NSCalendarData>)values[0];
                var calDataForMonth = (MonthlyNSCalendarData)values[1];

                try
                {
                    var anaantarStartFirstPaksha = calDataForMonth.MonthDates.Where(d => d.Paksha == 1).First();
                    var anaantarStartsNextPaksha = calDataForMonth.MonthDates.Where(d => d.Paksha == 2).First();

                    var pakshaStart = AppDateParseHelper.GetDateFromADString(anaantarStartFirstPaksha.ADString).Date;
                    var pakshaStartNext = AppDateParseHelper.GetDateFromADString(anaantarStartsNextPaksha.ADString).Date;
                    var currentDate = AppDateParseHelper.GetDateFromADString(wrapper.Item.ADString).Date;

                    return (pakshaStart == currentDate || pakshaStartNext == currentDate) ? wrapper.Item.PakshaName : "";

                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


}
