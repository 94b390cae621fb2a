using System;
using System.Globalization;
using System.Collections.Generic;

namespace NSLibrary.Interface
{
    /// <summary>
    /// One day in NS, BS and AD with sun, moon and nakshatra data; every display string is built
    /// once, for one language, in the constructor.
    /// </summary>
    public class NSCalendarData
    {
        public virtual string AllDate { get; set; }
        public virtual int Year { get; set; }
        public virtual int Month { get; set; }
        public bool IsAnala { get; set; }
        public virtual bool IsNhala { get; set; }
        public virtual int Paksha { get; set; }
        public virtual int Day { get; set; }
        public virtual int TithiType { get; set; }
        public virtual int DayOfWeek { get; set; }
        public virtual DateTime AD { get; set; }
        public virtual string ADString { get; set; }
        public virtual BSCalendarData BS { get; set; }
        public virtual DateTime SunriseTime { get; set; }
        public virtual DateTime SunsetTime { get; set; }
        public virtual DateTime MoonriseTime { get; set; }
        public virtual DateTime MoonsetTime { get; set; }
        public virtual double MoonPhaseAngleAtSunrise { get; set; }
        public virtual DateTime MoonCrossoverTime { get; set; }
        public virtual AstroCalendarData AstroCalendarData { get; set; }
        public virtual string AstroDataString { get; set; }
        public virtual DateTime LastMoonCrossoverTime { get; set; }
        public virtual int SolarMonth { get; set; }
        public virtual int Nakshatra { get; set; }
        public virtual int SelectedLanguage { get; set; }
        public virtual string MonthName { get; set; }
        public virtual string PakshaName { get; set; }
        public virtual string DayName { get; set; }
        public virtual string DayOfWeekName { get; set; }
        public virtual string NakshatraName { get; set; }
        public virtual DateTime NakshatraCrossoverTime { get; set; }
        public virtual string YearString { get; set; }
        public virtual string MonthString { get; set; }
        public virtual string PakshaString { get; set; }
        public virtual string DayString { get; set; }
        public virtual string DayOfWeekString { get; set; }
        public virtual string DateString { get; set; }
        public virtual string NSDateString { get; set; }
        public virtual string ShortDateString { get; set; }
        public virtual string NumericalDateString { get; set; }
        public virtual string SunriseTimeString { get; set; }
        public virtual string SunsetTimeString { get; set; }
        public virtual string MoonriseTimeString { get; set; }
        public virtual string MoonsetTimeString { get; set; }
        public virtual string MoonCrossoverTill { get; set; }
        public virtual string MoonCrossoverTimeTill { get; set; }
        public virtual string NakshatraCrossoverTill { get; set; }
        public virtual string NakshatraCrossoverTimeTill { get; set; }
		public virtual string BSNumericalDateString { get; set; }
		public virtual string BSYearString { get; set; }
		public virtual string BSMonthString { get; set; }
        public virtual string BSDayString { get; set; }
        public virtual string BSDateString { get; set; }
        public virtual string ADDateString { get; set; }
        public virtual string ADMonthString { get; set; }
        public virtual string ADNumericalDateString { get; set; }
        public virtual string SunSign { get; set; }
        public virtual string MoonSign { get; set; }
        public bool IsHoliday { get; set; }
		public virtual string ADYear { get; set; }
		public List<string> Festivals { get; set; } = new List<string>();
        public List<string> ShortFestivals { get; set; } = new List<string>();
        public NSCalendarData()
        {

        }

        /// <summary>
        /// Meta times use the invariant format, e.g. '4/14/2024 5:43:00 AM'.
        /// </summary>
        private DateTime ParseDateData(string date) => DateTime.ParseExact(date, "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);

		public NSCalendarData(string date, string metadata, NSConstants.NSLanguage language)
		{
            // The meta row holds 13 fields by position: 0 sun sign, 1 moonrise, 2 nakshatra, 3
            // sunrise, 4 moon sign, 5 moon crossover, 6 sunset, 7 last moon crossover, 8 ghati, 9
            // pala, 10 nakshatra crossover, 11 solar month, 12 moonset. With any other count all
            // of these keep their defaults.
            string[] meta = metadata.Split('|');
            if (meta.Length == 13)
            {
                SunriseTime = DateTime.ParseExact(meta[3], "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);

                int sunSignIndex = int.Parse(meta[0]);
                SunsetTime = DateTime.ParseExact(meta[6], "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);
                // The sign index picks the row of NS_ZODIAC_NAME and the language's int value the
                // column.
                SunSign = DictionaryUtil.GetIndexValue(NSConstants.NS_ZODIAC_NAME, sunSignIndex, (int)language);

                MoonriseTime = DateTime.ParseExact(meta[1], "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);

                int moonSignIndex = int.Parse(meta[4]);
                MoonCrossoverTime = DateTime.ParseExact(meta[5], "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);
                MoonSign = DictionaryUtil.GetIndexValue(NSConstants.NS_ZODIAC_NAME, moonSignIndex, (int)language);

                MoonsetTime = DateTime.ParseExact(meta[12], "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);
                LastMoonCrossoverTime = ParseDateData(meta[7]);

                string nakshatra = meta[2];
                // Holds the raw number only until the name lookup after the date is parsed.
                NakshatraName = nakshatra;
                Nakshatra = Convert.ToInt32(nakshatra);
              
                NakshatraCrossoverTime = DateTime.ParseExact(meta[10], "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);

                AstroCalendarData = new AstroCalendarData();
                string moonGhati = meta[8];
                string moonPal = meta[9];
                AstroCalendarData.Ghati = moonGhati;
                AstroCalendarData.Pal = moonPal;
                // Ghati and pala joined with '|', e.g. '12|30'.
                AstroDataString = string.Concat(moonGhati, "|", moonPal);
                SolarMonth = int.Parse(meta[11]);
            }
         
            // Date row 'NS|BS|AD', e.g. '1144.0512.081|2080.12.25|4/7/2024': NS year 1144, month
            // 05, month type 1, paksha 2, day 08, tithi type 1. Any other shape leaves the date
            // fields at their defaults.
            string[] split = date.Split('|');
            if (split.Length == 3)
            {
                string[] nsParts = split[0].Split('.');
                if (nsParts.Length == 3)
                {
                    Year = int.Parse(nsParts[0]);
                    string monthPart = nsParts[1];
                    string month = monthPart.Substring(0, 2);
                    Month = int.Parse(month);
                    // Month type 3 marks an Anala month and 4 a Nhala month; any other digit marks
                    // neither.
                    string monthType = monthPart.Substring(2, 1);
                    // Leading zero dropped: '05' gives '5'.
                    MonthString = month.TrimStart(new char[] { '0' });
                    // Every language but English gets NSDigits for month and day, while the paksha
                    // below converts only for Nepal Bhasa and Nepali.
                    if (language != NSConstants.NSLanguage.ENGLISH)
                    {
                        MonthString = NSConstants.NSDigits(Convert.ToInt32(MonthString));
                    }
                    if (monthType == "3")
                    {
                        IsAnala = true;
                    }
                    else if (monthType == "4")
                    {
                        IsNhala = true;
                    }
                    // Paksha is the rest of the month part after the type digit.
                    PakshaString = monthPart.Substring(3);
                    Paksha = int.Parse(PakshaString);
                    PakshaName = DictionaryUtil.GetIndexValue(NSConstants.NS_PAKSHA, Paksha, (int)language);
                    PakshaString = ((language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI) ? NSConstants.NSDigits(Paksha) : PakshaString);
                    string dayPart = nsParts[2];
                    string day = dayPart.Substring(0, 2);
                    DayString = day.TrimStart(new char[] { '0' });
                    if (language != NSConstants.NSLanguage.ENGLISH)
                    {
                        DayString = NSConstants.NSDigits(Convert.ToInt32(DayString));
                    }
                    Day = int.Parse(dayPart.Substring(0, 2));
                    // Tithi type 8 marks a repeated tithi and 9 a skipped one, as the festival
                    // match and the crossover text read them.
                    TithiType = int.Parse(dayPart.Substring(2, 1));
                }

                string[] bs = split[1].Split('.');
			    if (bs.Length == 3)
			    {
				    BS = new BSCalendarData();
                    BS.Year = int.Parse(bs[0]);
                    BS.Month = int.Parse(bs[1]);
                    BS.Day = int.Parse(bs[2]);
			    }

                AD = DateTime.ParseExact(split[2], "M/d/yyyy", CultureInfo.InvariantCulture);
				ADString = AD.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

                // Shifts the 0-based .NET weekday to 1 for Sunday through 7 for Saturday.
                DayOfWeek = (int)AD.DayOfWeek + 1;
            }
            // Keys 13 and 14 hold the Nhala and Anala names, used in place of the month number.
            MonthName = DictionaryUtil.GetIndexValue(NSConstants.NS_MONTH, IsNhala ? 13 : IsAnala ? 14 : Month, (int)language);
			PakshaName = DictionaryUtil.GetIndexValue(NSConstants.NS_PAKSHA, Paksha, (int)language);
			// Day 15 of paksha 2 uses key 30; outside English, day 14 of paksha 2 uses key 29;
			// other days use the day number.
			DayName = DictionaryUtil.GetIndexValue(NSConstants.NS_TITHI_NAME, (Paksha == 2 && Day == 15) ? 30 : (Paksha == 2 && Day == 14 && language != NSConstants.NSLanguage.ENGLISH) ? 29 : Day, (int)language);
            // English uses the .NET weekday name, e.g. 'Sunday'.
            DayOfWeekName = ((language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI) ? DictionaryUtil.GetIndexValue(NSConstants.NS_DAY_OF_WEEK, DayOfWeek, (int)language) : AD.DayOfWeek.ToString());
            NakshatraName = DictionaryUtil.GetIndexValue(NSConstants.NS_NAKSHATRA, Nakshatra, (int)language);
            YearString = ((language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI) ? NSConstants.NSDigits(Year) : Year.ToString());
            // PakshaName.ToLower needs the paksha lookup to have found a name; a missing entry
            // throws here.
            DateString = string.Format("{0} {1} {2}{3} {4}, {5}", new object[]
            {
                    (language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI) ? NSConstants.NE_NEPAL_BHASA : "N.E.",
                    YearString,
                    MonthName,
                    PakshaName.ToLower(),
                    DayName,
                    DayOfWeekName
            });
            DayOfWeekString = ((language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI) ? NSConstants.NSDigits(DayOfWeek) : DayOfWeek.ToString());
            NSDateString = string.Format("{0} {1}{2} {3}", YearString, MonthName, PakshaName.ToLower(), DayName);
            ShortDateString = string.Format("{0}/{1},{2}/{3},{4}", YearString, MonthString, PakshaString, DayString, DayOfWeekString);
            NumericalDateString = string.Format("{0}/{1},{2}/{3},{4}", YearString, MonthString, PakshaString, DayString, DayOfWeekString);

            SunriseTimeString = NSUtil.NSTimeFormat(SunriseTime, language);
            SunsetTimeString = NSUtil.NSTimeFormat(SunsetTime, language);
            MoonriseTimeString = NSUtil.NSTimeFormat(MoonriseTime, language);
            MoonsetTimeString = NSUtil.NSTimeFormat(MoonsetTime, language);

            // True when the crossover falls on a later date than sunrise; this adds the 'tomorrow'
            // or 'next day' text.
            bool moonCrossoverNextDay = SunriseTime.Date < MoonCrossoverTime.Date;
            switch (language)
            {
                case NSConstants.NSLanguage.NEPALI:
                    // On a skipped tithi (type 9) the text first names the tithi that ended at
                    // LastMoonCrossoverTime: the previous day, or on day 1 the last tithi of the
                    // other paksha, key 30 in paksha 1 and 15 in paksha 2.
                    MoonCrossoverTill = (
                        (TithiType == 9) ?
                            string.Format("{0} {1} {2},{3} ", NSUtil.NSTimeFormat(LastMoonCrossoverTime, language),
                            NSConstants.TILL_NEPALI,
                            DictionaryUtil.GetIndexValue(NSConstants.NS_TITHI_NAME, Day > 1 ? Day - 1 : Paksha == 1 ? 30 : 15, (int)language),
                            NSConstants.AFTER_THAT_NEPALI)
                        : "") +
                        string.Format("{0} {1} {2} {3}", (moonCrossoverNextDay ? NSConstants.TOMORROW_NEPALI : ""),
                        NSUtil.NSTimeFormat(MoonCrossoverTime, language),
                        NSConstants.TILL_NEPALI, DayName);
                    break;
                case NSConstants.NSLanguage.NEPAL_BHASA:
                    MoonCrossoverTill = (
                        (TithiType == 9) ?
                            string.Format("{0} {1} {2},{3} ", NSUtil.NSTimeFormat(LastMoonCrossoverTime, language),
                            NSConstants.TILL_NEPAL_BHASA,
                            DictionaryUtil.GetIndexValue(NSConstants.NS_TITHI_NAME, Day > 1 ? Day - 1 : Paksha == 1 ? 30 : 15, (int)language),
                            NSConstants.AFTER_THAT_NEPAL_BHASA)
                        : "") +
                        string.Format("{0} {1} {2} {3}", (moonCrossoverNextDay ? NSConstants.TOMORROW_NEPAL_BHASA : ""),
                        NSUtil.NSTimeFormat(MoonCrossoverTime, language),
                        NSConstants.TILL_NEPAL_BHASA, DayName);
                    break;
                default:
                    // English puts the tithi first, 'name till time'; the other languages put the
                    // time before the name.
                    MoonCrossoverTill = (
                        (TithiType == 9) ?
                            string.Format("{0} till {1}{2}", DictionaryUtil.GetIndexValue(NSConstants.NS_TITHI_NAME, Day > 1 ? Day - 1 : Paksha == 1 ? 30 : 15, (int)language),
                            NSUtil.NSTimeFormat(LastMoonCrossoverTime, language),
                            ", then ")
                        : "") +
                        string.Format("{0} till {1} {2}", DayName,
                        NSUtil.NSTimeFormat(MoonCrossoverTime, language),
                        (moonCrossoverNextDay ? "next day" : ""));
                    break;
            }
            // Keeps only the time part of the text above. English ends with it, so the part after
            // the last DayName is kept: '... till 6:12 PM next day' gives '6:12 PM next day'. The
            // other languages lead with it, so the part before the first DayName is kept.
            MoonCrossoverTimeTill = language == NSConstants.NSLanguage.ENGLISH ? MoonCrossoverTill.Substring(MoonCrossoverTill.LastIndexOf(DayName, StringComparison.Ordinal) + DayName.Length).Trim() : MoonCrossoverTill.Substring(0,MoonCrossoverTill.IndexOf(DayName));

            // Same later-date test as for the moon crossover.
            bool nakshatraCrossoverNextDay = SunriseTime.Date < NakshatraCrossoverTime.Date;
            switch (language)
            {
                case NSConstants.NSLanguage.NEPALI:
                    NakshatraCrossoverTill = string.Format("{0} {1} {2} {3}", (nakshatraCrossoverNextDay ? NSConstants.TOMORROW_NEPALI : ""), NSUtil.NSTimeFormat(NakshatraCrossoverTime, language),
                    NSConstants.TILL_NEPALI, NakshatraName);
                    break;
                case NSConstants.NSLanguage.NEPAL_BHASA:
                    NakshatraCrossoverTill = string.Format("{0} {1} {2} {3}", (nakshatraCrossoverNextDay ? NSConstants.TOMORROW_NEPAL_BHASA : ""), NSUtil.NSTimeFormat(NakshatraCrossoverTime, language),
                    NSConstants.TILL_NEPAL_BHASA, NakshatraName);
                    break;
                default:
                    NakshatraCrossoverTill = string.Format("{0} till {1}{2}", NakshatraName, NSUtil.NSTimeFormat(NakshatraCrossoverTime, language),
                    (nakshatraCrossoverNextDay ? " next day" : ""));
                    break;
            }
            
			// These read BS, so the date row needs a three-part BS date.
			BSNumericalDateString = (language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI ? string.Format("{0}/{1}/{2} ", NSConstants.NSDigits(BS.Year), NSConstants.NSDigits(BS.Month), NSConstants.NSDigits(BS.Day)) : string.Format("{0}/{1}/{2} ", BS.Year, BS.Month, BS.Day));
			// A BS month number with no member in NS_BS_MONTH_NAME_ENGLISH prints as its digits.
			BSDateString = (language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI ? string.Format("{0} {1} {2} ", NSConstants.NSDigits(BS.Day), DictionaryUtil.GetIndexValue(NSConstants.NS_BS_MONTH, BS.Month, (int)language), NSConstants.NSDigits(BS.Year)) : string.Format("{0} {1} {2} ", BS.Day, ((NSConstants.NS_BS_MONTH_NAME_ENGLISH)BS.Month).ToString(), BS.Year));
			BSYearString = ((language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI) ? NSConstants.NSDigits(BS.Year) : BS.Year.ToString());
			BSMonthString = DictionaryUtil.GetIndexValue(NSConstants.NS_BS_MONTH, BS.Month, (int)language);
            BSDayString = ((language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI) ? NSConstants.NSDigits(BS.Day) : BS.Day.ToString());
            ADDateString = NSUtil.NS_AD_DATE_FORMAT(AD, language, true);
            ADMonthString = NSUtil.NS_AD_DATE_FORMAT(AD, language, false);
            ADNumericalDateString = NSUtil.NS_AD_DATE_FORMAT_NUMERICAL(AD, language);

            AllDate = DayName + ", " + MonthName + PakshaName.ToLower() + ", " + YearString + " | " + BSDateString + " | " + ADDateString;

			ADYear = ((language == NSConstants.NSLanguage.NEPAL_BHASA || language == NSConstants.NSLanguage.NEPALI) ? NSConstants.NSDigits(this.AD.Year) : this.AD.Year.ToString());
        }
	}

    public class UpdateData
    {
        public string Version { get; set; }
        public string Dates { get; set; }
        public UpdateData()
        {
        }
    }

    public class VersionData
    {
        public string APIVersion { get; set; }
        public string DataVersion { get; set; }
        public string ConstantVersion { get; set; }
        public VersionData()
        {
        }
    }

}
