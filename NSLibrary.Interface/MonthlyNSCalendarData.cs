/*
 * Base shape of a month view: the day records, the starting weekday, header texts for three
 * calendars and the event list; MonthlyNSCalendar overrides all but MonthDates.
 */
namespace NSLibrary.Interface {
    public class MonthlyNSCalendarData {
        public virtual NSCalendarData[] MonthDates { get; set; }
        public virtual int StartingDay { get; set; }
        public virtual int Month { get; set; }
        public virtual string NsYear { get; set; }
        public virtual string NsMonth { get; set; }
        public virtual string BsYear { get; set; }
        public virtual string BsMonth { get; set; }
        public virtual string GregorianYear { get; set; }
        public virtual string GregorianMonth { get; set; }
        public virtual DayEventData[] MonthEventsInfo { get; set; }
    }
}
