using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using static NSLibrary.Interface.NSConstants;

namespace NSLibrary.Interface
{
    /// <summary>
    /// Reads the constants JSON (captions, override dates, festivals) and turns day rows into <see cref="NSCalendarData"/> with them
    /// </summary>
    public class CalculatedDateHelper
    {
        private NSConstantsData constants = new NSConstantsData();

        public void FillNSConstants(string json)
        {
            // Replaces every constant at once; the readers below treat a null Captions, Festivals
            // or OverideDates list as absent.
            constants = JsonConvert.DeserializeObject<NSConstantsData>(json);
        }

        public CaptionData GetCaption(NSLanguage language)
        {
            // Falls back to the built-in CAPTIONS_DATA when the constants carry no captions.
            return new NSCaption(language, constants.Captions ?? CAPTIONS_DATA);
        }

        /// <summary>
        /// A day row (date and meta strings) as NSCalendarData, with the override dates applied and its festivals and holiday flag set
        /// </summary>
        public NSCalendarData GetNSCalendarData(string date, string meta, NSLanguage language)
        {
            // The override runs first, so festivals are matched against the overridden NS date.
            var day = new NSCalendarData(ApplyOverride(date), meta, language);
            var festivals = (constants.Festivals ?? Enumerable.Empty<FestivalsData>()).Where(f => IsFestivalOn(f, day)).ToList();
            day.Festivals = festivals.Select(f => Description(f, language, false)).ToList();
            day.ShortFestivals = festivals.Select(f => Description(f, language, true)).ToList();
            day.IsHoliday = festivals.Any(f => f.HolidayIndicator == 1);
            return day;
        }

        public List<Festival> GetListOfAllFestivals(NSLanguage language)
        {
            return ToFestivals(constants.Festivals, language);
        }

        public List<Festival> GetListOfImportantFestivals(NSLanguage language)
        {
            return ToFestivals(constants.Festivals?.Where(f => f.ImportantIndicator), language);
        }

        public IEnumerable<DropItem> GetCalanderYears(NSLanguage language, NSCalendarType calendarType)
        {
            // Only NS and BS have their own start; any other type starts at the AD minimum. With a
            // start of 1100 and YEAR_RANGE 3 the list is 1100, 1101, 1102.
            int min = calendarType == NSCalendarType.NS ? (int)DATE_LIMITS.MIN_NS_YEAR
                : calendarType == NSCalendarType.BS ? (int)DATE_LIMITS.MIN_BS_YEAR : (int)DATE_LIMITS.MIN_AD_YEAR;
            return Enumerable.Range(min, (int)DATE_LIMITS.YEAR_RANGE)
                .Select(y => new DropItem { Value = y, DisplayValue = language == NSLanguage.ENGLISH ? y.ToString() : NSDigits(y) });
        }

        private string ApplyOverride(string date)
        {
            // A date row is 'NS|BS|AD'; any other shape, or no override list, passes through
            // unchanged.
            string[] split = date.Split('|');
            if (split.Length != 3 || constants.OverideDates == null)
                return date;
            DateTime ad = DateTime.ParseExact(split[2], "M/d/yyyy", CultureInfo.InvariantCulture);
            // Matched on the AD day alone; the first matching entry wins.
            OverrideData overrideDate = constants.OverideDates.FirstOrDefault(x => x.Year == ad.Year && x.Month == ad.Month && x.Day == ad.Day);
            if (overrideDate == null)
                return date;
            // The month type digit (third char of the NS month part, e.g. '1' in '0512') is kept
            // from the row; the rest comes from the override in the same layout.
            char monthType = split[0].Split('.')[1][2];
            return $"{overrideDate.NSYear}.{overrideDate.NSMonth:00}{monthType}{overrideDate.Paksha}.{overrideDate.NSDay:00}{overrideDate.TithyType}|{split[1]}|{split[2]}";
        }

        private static bool IsFestivalOn(FestivalsData f, NSCalendarData day)
        {
            switch ((NSCalendarType)f.CalenderType)
            {
                case NSCalendarType.AD:
                    return f.Month == day.AD.Month && f.Day == day.AD.Day && (f.Year == 0 || f.Year == day.AD.Year);
                case NSCalendarType.BS:
                    return f.Month == day.BS.Month && f.Day == day.BS.Day && (f.Year == 0 || f.Year == day.BS.Year);
                default:
                    // NS festivals never fall in Anala or Nhala months; Year 0 means every year,
                    // as for AD and BS.
                    if (day.IsAnala || day.IsNhala || f.Month != day.Month || (f.Year != 0 && f.Year != day.Year))
                        return false;
                    // Tithi counted through the month: paksha 2, day 3 gives 18.
                    int nsDay = (day.Paksha - 1) * 15 + day.Day;
                    // a repeated tithi (type 8) keeps the festivals marked 8; a skipped one (type 9) also takes those of the tithi it skips
                    return (f.Day == nsDay && (f.TithiType == 8) == (day.TithiType == 8))
                        || (day.TithiType == 9 && f.Day == nsDay - 1 && f.TithiType != 8);
            }
        }

        /// <summary>
        /// Desc2 is read for Nepal Bhasa, Desc3 for Nepali, Desc1 for any other language.
        /// </summary>
        private static string Description(FestivalsData f, NSLanguage language, bool isShort)
        {
            switch (language)
            {
                case NSLanguage.NEPAL_BHASA:
                    return isShort ? f.FestivalShortDesc2 : f.FestivalDesc2;
                case NSLanguage.NEPALI:
                    return isShort ? f.FestivalShortDesc3 : f.FestivalDesc3;
                default:
                    return isShort ? f.FestivalShortDesc1 : f.FestivalDesc1;
            }
        }

        private static List<Festival> ToFestivals(IEnumerable<FestivalsData> festivals, NSLanguage language)
        {
            // Festivals sharing an English description become one entry; the first of each group
            // supplies the display text.
            return (festivals ?? Enumerable.Empty<FestivalsData>())
                .GroupBy(f => f.FestivalDesc1)
                .Select(g => new Festival { FestivalInEngLish = g.Key, DisplayValue = Description(g.First(), language, false) })
                .ToList();
        }
    }
}
