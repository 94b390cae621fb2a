using System;
using System.Globalization;

namespace NepalSambat.Utilities
{
    public static class AppDateParseHelper
    {
        /// <summary>
        /// The AD date of NSCalendarData.ADString ("MM/dd/yyyy")
        /// </summary>
        public static DateTime GetDateFromADString(string adString)
        {
            // With the invariant culture the parse is the same under every device locale. Any
            // other layout throws FormatException.
            return DateTime.ParseExact(adString, "MM/dd/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
