/*
 * Builds a month view from an array of daily records, taking the first and last day as the bounds
 * for every header value. Where the month crosses a BS or AD year or month boundary, the header
 * joins both ends with "/". Month events are rebuilt as DayEvent objects on each read.
 */
using System;
using System.Linq;

namespace NSLibrary.Interface {
    public class MonthlyNSCalendar : MonthlyNSCalendarData {
        private NSConstants.NSLanguage Language;
        private readonly NSCalendarData _firstDay;
        private readonly NSCalendarData _lastDay;

        public MonthlyNSCalendar() {
        }

        /// <summary>
        /// The array must be non-empty: an empty one leaves both bounds null and every header
        /// getter then throws. lang is cast to NSLanguage and also indexes the month name tables.
        /// </summary>
        public MonthlyNSCalendar(NSCalendarData[] monthDays, int lang) {
            _firstDay = monthDays.FirstOrDefault();
            _lastDay = monthDays.LastOrDefault();
            Language = (NSConstants.NSLanguage)lang;
            MonthDates = monthDays;
        }

        public override int StartingDay => _firstDay.DayOfWeek;

        public override int Month => _firstDay.Month;

        public override string NsYear => _firstDay.YearString;

        public override string NsMonth => _firstDay.MonthName;

        public override string BsYear {
            get {
                if (_firstDay.BS.Year != _lastDay.BS.Year) {
                    return _firstDay.BSYearString + "/" + _lastDay.BSYearString;
                }
                return _firstDay.BSYearString;
            }
        }

        public override string BsMonth {
            get {
                // Only the ends are compared, so a first day in BS month 1 and a last day in BS
                // month 2 give both names joined by "/".
                if (_firstDay.BS.Month != _lastDay.BS.Month) {
                    return DictionaryUtil.GetIndexValue(NSConstants.NS_BS_MONTH, (_firstDay.BS.Month), (int)Language) + "/" +
                           DictionaryUtil.GetIndexValue(NSConstants.NS_BS_MONTH, (_lastDay.BS.Month), (int)Language);
                }
                return DictionaryUtil.GetIndexValue(NSConstants.NS_BS_MONTH, (_firstDay.BS.Month), (int)Language);
            }
        }

        public override string GregorianYear {
            get {
                if (_firstDay.AD.Year != _lastDay.AD.Year) {
                    return _firstDay.AD.Year + "/" + _lastDay.AD.Year;
                }
                return _firstDay.AD.Year.ToString();
            }
        }

        public override string GregorianMonth {
            get {
                if (_firstDay.AD.Month != _lastDay.AD.Month) {
                    // MMM without a culture follows the current thread culture, unlike DayEvent's
                    // fixed en-US names.
                    return _firstDay.AD.ToString("MMM") + "/" + _lastDay.AD.ToString("MMM");
                }
                return _firstDay.AD.ToString("MMM");
            }
        }

        public override DayEventData[] MonthEventsInfo {
            get {
                // Days without festivals are dropped, and a fresh array is built on each access.
                return MonthDates
                    .Where(a => a.Festivals.Count > 0)
                    .Select(x => new DayEvent(x, Language))
                    .ToArray();
            }
        }
    }
}
