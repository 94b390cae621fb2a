/*
 * Formats times and Gregorian dates for display. For Nepal Bhasa and Nepali it uses NSDigits and
 * the AD month table, and for English it uses fixed .NET format strings.
 */
using System;
using static NSLibrary.Interface.NSConstants;

namespace NSLibrary.Interface
{
    public static class NSUtil
    {
        /// <summary>
        /// Localized output pads only the minutes: 7:05 gives the digit for 7, a colon, then
        /// NSDigits(0) and 5. English uses "HH:mm" and gives 07:05.
        /// </summary>
        public static String NSTimeFormat(DateTime dt, NSLanguage language)
        {

            if(language == NSLanguage.NEPAL_BHASA  || language == NSLanguage.NEPALI)  {
                return String.Format("{0}:{1}{2}",NSDigits(dt.Hour) , dt.Minute < 10 ? NSDigits(0) : "", NSDigits(dt.Minute));
            } else {
                return dt.ToString("HH:mm");
            }
            
        }

        /// <summary>
        /// Setting includeYear to false only drops the trailing year in both branches.
        /// </summary>
        public static String NS_AD_DATE_FORMAT(DateTime dt, NSLanguage language, Boolean includeYear = true) {
            if (includeYear) {
                if (language == NSLanguage.NEPAL_BHASA || language == NSLanguage.NEPALI)
                    return $"{NSDigits(dt.Day)} {DictionaryUtil.GetIndexValue(NSConstants.NS_AD_MONTH,dt.Month,(int)language)} {NSDigits(dt.Year)}";
                return dt.ToString("dd MMM yyyy", new System.Globalization.CultureInfo("en-US"));
            }
            if (language == NSLanguage.NEPAL_BHASA || language == NSLanguage.NEPALI)
                    return $"{NSDigits(dt.Day)} {DictionaryUtil.GetIndexValue(NSConstants.NS_AD_MONTH,dt.Month,(int)language)}";
            return dt.ToString("dd MMM", new System.Globalization.CultureInfo("en-US"));
        }

        /// <summary>
        /// The localized order is year/month/day without padding, while the English order is
        /// month/day/year.
        /// </summary>
        public static String NS_AD_DATE_FORMAT_NUMERICAL(DateTime dt, NSLanguage language) {
            if (language ==NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI)
                return $"{NSDigits(dt.Year)}/{NSDigits(dt.Month)}/{NSDigits(dt.Day)}";
            return dt.ToString("M/d/yyyy", new System.Globalization.CultureInfo("en-US"));
        }
    }
}
