/*
 * Base shape of one day's event row: settable virtual strings that DayEvent overrides with
 * computed getters, so setting them on a DayEvent does not change what its getters return.
 */
namespace NSLibrary.Interface {
    public class DayEventData {
        public virtual string NSMonthName { get; set; }
        public virtual string ElapsedDay { get; set; }
        public virtual string ElapsedDayString { get; set; }
        public virtual string FullDate { get; set; }
        public virtual string DayOfWeek { get; set; }
        public virtual string Title { get; set; }
        public virtual string SunriseTimeString { get; set; }
        public virtual string MoonCrossoverTill { get; set; }
        public virtual string DayName { get; set; }
    }
}
