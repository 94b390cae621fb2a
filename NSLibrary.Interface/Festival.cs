/*
 * Two plain data holders: Festival pairs an English festival name with its display text, and
 * FestivalsData carries one calendar entry's year, month, day, type codes and flags with up to
 * three long and short descriptions.
 */
namespace NSLibrary.Interface {
    public class Festival {
        public string FestivalInEngLish { get; set; }
        public string DisplayValue { get; set; }
    }


    public class FestivalsData {
        public int Year { get; set; }
        public int CalenderType { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
        public int TithiType { get; set; }
        public int HolidayIndicator { get; set; }
        public string FestivalDesc1 { get; set; }
        public string FestivalShortDesc1 { get; set; }
        public string FestivalDesc2 { get; set; }
        public string FestivalShortDesc2 { get; set; }
        public string FestivalDesc3 { get; set; }
        public string FestivalShortDesc3 { get; set; }
        public bool ImportantIndicator { get; set; }
    }
}
