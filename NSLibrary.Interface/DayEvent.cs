/*
 * Turns one NSCalendarData day into display strings for an event list, choosing plain English
 * formatting or localized formatting by language. The constructor stores the day, the language and
 * a flag that is true for both Nepal Bhasa and Nepali. Every overridden getter reads the stored
 * day on each access, so the values relative to today shift as the clock moves. Only the
 * two-argument constructor sets that day, so instances made with the parameterless one cannot
 * serve these getters.
 */
using System;
using System.Globalization;

namespace NSLibrary.Interface {
    public class DayEvent : DayEventData {
        private readonly NSCalendarData _currentDay;
        private readonly bool _isNepalBhasaOrNepali;
        private readonly NSConstants.NSLanguage Language;

        public DayEvent() {
        }
        public DayEvent(NSCalendarData dayData, NSConstants.NSLanguage lang) {
            _currentDay = dayData;
            // Nepal Bhasa and Nepali share one flag because both take the NSDigits and
            // lookup-table branches below; any other language falls to the English-format
            // branches.
            _isNepalBhasaOrNepali = lang == NSConstants.NSLanguage.NEPAL_BHASA || lang == NSConstants.NSLanguage.NEPALI;
            Language = lang;
        }

        public override string NSMonthName => _currentDay.MonthName;

        public override string ElapsedDay {
            get {
                if (!_isNepalBhasaOrNepali) {
                    // TimeSpan.Days truncates toward zero and Abs drops the sign, so a day three
                    // days ahead and one three days behind both give "3"; the direction comes from
                    // ElapsedDayString instead.
                    return Math.Abs((_currentDay.AD - DateTime.Today).Days).ToString();
                }
                return NSConstants.NSDigits(Math.Abs((_currentDay.AD - DateTime.Today).Days));
            }
        }

        public override string ElapsedDayString => GetElapsedDaysString(_currentDay);

        public override string FullDate {
            get {
                if (!_isNepalBhasaOrNepali) {
                    // The fixed en-US culture keeps the AD month name in English whatever the
                    // device culture; the BS month enum is appended by its member name through
                    // string concatenation.
                    return _currentDay.BS.Day + " "
                               + ((NSConstants.NS_BS_MONTH_NAME_ENGLISH)_currentDay.BS.Month) + " | "
                               + _currentDay.AD.Day + " "
                               + _currentDay.AD.ToString("MMMM", new CultureInfo("en-US")) + " | "
                               + _currentDay.PakshaString + "-" + _currentDay.DayString + " " + _currentDay.MonthName;
                }
                // (int)Language picks the column in each month table, so the enum values must line
                // up with the array positions; a missing month key gives null, which concatenation
                // turns into nothing.
                return NSConstants.NSDigits(_currentDay.BS.Day) + " "
                                + DictionaryUtil.GetIndexValue(NSConstants.NS_BS_MONTH, (_currentDay.BS.Month), (int)Language) + " | "
                                + NSConstants.NSDigits(_currentDay.AD.Day) + " "
                                + DictionaryUtil.GetIndexValue(NSConstants.NS_AD_MONTH, (_currentDay.AD.Month), (int)Language) + " | "
                                + _currentDay.PakshaString + "-" + _currentDay.DayString + " " + _currentDay.MonthName;
            }
        }

        public override string DayOfWeek {
            get {
                if (!_isNepalBhasaOrNepali) {
                    return _currentDay.AD.ToString("ddd", new CultureInfo("en-US"));
                }
                return _currentDay.DayOfWeekName;
            }
        }

        /// <summary>
        /// Several festivals on one day become separate lines; an empty collection gives an empty
        /// string.
        /// </summary>
        public override string Title => string.Join(" \n", _currentDay.Festivals);

        public override string DayName => _currentDay.DayName;
        public override string SunriseTimeString => _currentDay.SunriseTimeString;
        public override string MoonCrossoverTill => _currentDay.MoonCrossoverTill;

        private string GetElapsedDaysString(NSCalendarData date) {
            var timeString = "";
            // The sign picks the wording: 0 is today, 1 and above is later, -1 and below is
            // earlier. For example, a day two days past gives "Days ago" in English, while the
            // Nepali and Nepal Bhasa texts use one constant for both singular and plural.
            var daysFromToday = (date.AD - DateTime.Today).Days;

            if (daysFromToday == 0) {
                timeString = Language == NSConstants.NSLanguage.NEPAL_BHASA ? NSConstants.TODAY_NEPAL_BHASA :
                                                    (Language == NSConstants.NSLanguage.NEPALI ? NSConstants.TODAY_NEPALI : "Today");
            }
            else if (daysFromToday == 1) {
                timeString = Language == NSConstants.NSLanguage.NEPAL_BHASA ? NSConstants.DAYS_AFTER_NEPAL_BHASA :
                                                    (Language == NSConstants.NSLanguage.NEPALI ? NSConstants.DAYS_AFTER_NEPALI : "Day later");
            }
            else if (daysFromToday > 1) {
                timeString = Language == NSConstants.NSLanguage.NEPAL_BHASA ? NSConstants.DAYS_AFTER_NEPAL_BHASA :
                                                    (Language == NSConstants.NSLanguage.NEPALI ? NSConstants.DAYS_AFTER_NEPALI : "Days later");
            }
            else if (daysFromToday == -1) {
                timeString = Language == NSConstants.NSLanguage.NEPAL_BHASA ? NSConstants.DAYS_BEFORE_NEPAL_BHASA :
                                                    (Language == NSConstants.NSLanguage.NEPALI ? NSConstants.DAYS_BEFORE_NEPALI : "Day ago");
            }
            else if (daysFromToday < -1) {
                timeString = Language == NSConstants.NSLanguage.NEPAL_BHASA ? NSConstants.DAYS_BEFORE_NEPAL_BHASA :
                                                    (Language == NSConstants.NSLanguage.NEPALI ? NSConstants.DAYS_BEFORE_NEPALI : "Days ago");
            }
            else {
                timeString = "";
            }

            return timeString;
        }

    }
}
