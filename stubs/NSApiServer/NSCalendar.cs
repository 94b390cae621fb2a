// Stand-in for the maker's calendar API (nsapi.example): one day row (date + meta strings) per civil day in Kathmandu.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NSLibrary.Interface;

namespace NSApiServer
{
    /// <summary>
    /// Rules: a civil day takes the tithi running at its sunrise; when the tithi at sunrise repeats yesterday's the type is 8;
    /// when the next tithi begins and ends before the next sunrise (skipped) the day is named after that skipped tithi, type 9.
    /// NS months run new moon to new moon (amanta), named by the sun's sidereal (Lahiri) sign at their new moon:
    /// Tula = Kachhala (1) ... Kanya = Kaula (12). A month without a sankranti is Anala (type 3) and keeps the number of the
    /// month it precedes; one that would precede Kachhala stays in the old year as Nhala (type 4) after Kaula (12).
    /// The NS year begins at Kachhala Thwa 1. A BS month begins with the sun's entry into a sign (Mesha = Baishakh):
    /// on that civil day when the sankranti falls before noon, else on the next day.
    /// The end of the tithi before the day's own is where the day's tithi begins (on a type 9 day: the end of the tithi at sunrise).
    /// Ghati/pala: time from sunrise to the end of the day's tithi (1 ghati = 24 min, 1 pala = 24 s).
    /// </summary>
    public static class NSCalendar
    {
        const string TimeFormat = "M/d/yyyy h:mm:ss tt";
        const double TithiRate = 12.19, SunRate = 0.9856, MoonRate = 13.18, Nakshatra = 40.0 / 3;
        public static readonly DateTime MinAD = new DateTime((int)NSConstants.DATE_LIMITS.MIN_AD_YEAR, 1, 1);
        public static readonly DateTime MaxAD = MinAD.AddYears((int)NSConstants.DATE_LIMITS.YEAR_RANGE).AddDays(-1);

        public static DateTime ParseAD(string ad) => DateTime.ParseExact(ad, "M/d/yyyy", CultureInfo.InvariantCulture);
        static DateTime Utc(DateTime local) => local - Astro.Offset;
        static string Local(DateTime utc) => (utc + Astro.Offset).ToString(TimeFormat, CultureInfo.InvariantCulture);
        static DateTime Sunrise(DateTime day) => Astro.RiseSet(Utc(day), false, true);
        static int Tithi(DateTime utc) => (int)(Astro.Elongation(utc) / 12) + 1;
        static int Sign(double lon) => (int)(lon / 30) + 1;

        static DateTime TithiEnd(DateTime utc)
        {
            double e = Astro.Elongation(utc), target = Tithi(utc) * 12 % 360;
            return Astro.Crossing(Astro.Elongation, target, utc.AddDays(((target - e + 360) % 360) / TithiRate), TithiRate);
        }

        static DateTime TithiStart(DateTime utc)
        {
            double e = Astro.Elongation(utc), target = (Tithi(utc) - 1) * 12;
            return Astro.Crossing(Astro.Elongation, target, utc.AddDays(-(e - target) / TithiRate), TithiRate);
        }

        static DateTime NewMoonBefore(DateTime utc) =>
            Astro.Crossing(Astro.Elongation, 0, utc.AddDays(-Astro.Elongation(utc) / TithiRate), TithiRate);

        static DateTime NextNewMoon(DateTime newMoon) => Astro.Crossing(Astro.Elongation, 0, newMoon.AddDays(29.53), TithiRate);

        static DateTime SankrantiBefore(DateTime utc)
        {
            double lon = Astro.SiderealSun(utc), start = (Sign(lon) - 1) * 30;
            return Astro.Crossing(Astro.SiderealSun, start, utc.AddDays(-(lon - start) / SunRate), SunRate);
        }

        static DateTime MonthStart(DateTime sankranti)
        {
            DateTime local = sankranti + Astro.Offset;
            return local.Date.AddDays(local.Hour >= 12 ? 1 : 0);
        }

        /// <summary>BS year, month, day of a civil day.</summary>
        public static (int Year, int Month, int Day) BS(DateTime day)
        {
            DateTime s = SankrantiBefore(Utc(day.AddDays(1)));
            if (MonthStart(s) > day) s = SankrantiBefore(s.AddDays(-2));
            int month = Sign(Astro.SiderealSun(s.AddDays(1)));
            return (day.Year + (day.Month < 4 || (month >= 10 && day.Month == 4) ? 56 : 57), month, (day - MonthStart(s)).Days + 1);
        }

        /// <summary>The civil day of an AD, BS or NS date (NS month 13 Nhala, 14 Anala), or null when there is none in the range.</summary>
        public static DateTime? Find(NSConstants.NSCalendarType type, int year, int month, int day, int paksha)
        {
            int min = (int)NSConstants.DATE_LIMITS.MIN_AD_YEAR, range = (int)NSConstants.DATE_LIMITS.YEAR_RANGE;
            IEnumerable<DateTime> candidates;
            switch (type)
            {
                case NSConstants.NSCalendarType.AD:
                    candidates = month >= 1 && month <= 12 && day >= 1 && year >= min && year < min + range && day <= DateTime.DaysInMonth(year, month)
                        ? new[] { new DateTime(year, month, day) } : new DateTime[0];
                    break;
                case NSConstants.NSCalendarType.BS:
                    if (year < (int)NSConstants.DATE_LIMITS.MIN_BS_YEAR || year >= (int)NSConstants.DATE_LIMITS.MIN_BS_YEAR + range || month < 1 || month > 12) return null;
                    DateTime bsGuess = new DateTime(year - 57, 4, 14).AddDays((month - 1) * 30.44 + day - 1);
                    candidates = Enumerable.Range(-6, 13).Select(i => bsGuess.AddDays(i)).Where(d => BS(d) == (year, month, day));
                    break;
                default:
                    if (year < (int)NSConstants.DATE_LIMITS.MIN_NS_YEAR || year >= (int)NSConstants.DATE_LIMITS.MIN_NS_YEAR + range || month < 1 || month > 14) return null;
                    DateTime nsGuess = month > 12 ? new DateTime(year + 879, 10, 1) : new DateTime(year + 879, 11, 1).AddDays((month - 1) * 29.53 + (paksha - 1) * 15 + day - 21);
                    int target = (paksha - 1) * 15 + day;
                    candidates = Enumerable.Range(0, month > 12 ? 420 : 70).Select(i => nsGuess.AddDays(i)).Where(d =>
                    {
                        // {NSYear}.{MM}{T}{P}.{DD}{K}
                        string[] ns = Row(d, false).Date.Split('|')[0].Split('.');
                        int m = int.Parse(ns[1].Substring(0, 2)), t = ns[1][2] - '0', tithi = (ns[1][3] - '1') * 15 + int.Parse(ns[2].Substring(0, 2));
                        return int.Parse(ns[0]) == year && (month == 13 ? t == 4 : month == 14 ? t == 3 : m == month && t < 3)
                            && (tithi == target || (ns[2][2] == '9' && tithi - 1 == target));
                    });
                    break;
            }
            DateTime? found = candidates.Cast<DateTime?>().FirstOrDefault();
            return found >= MinAD && found <= MaxAD ? found : null;
        }

        /// <summary>The day's row; its Meta is left null when <paramref name="withMeta"/> is false.</summary>
        public static NSCalculatedData Row(DateTime day, bool withMeta = true)
        {
            day = day.Date;
            DateTime sunrise = Sunrise(day);
            int t = Tithi(sunrise), next = Tithi(Sunrise(day.AddDays(1)));
            int type = t == Tithi(Sunrise(day.AddDays(-1))) ? 8 : (next - t + 30) % 30 == 2 ? 9 : 0;
            DateTime reference = type == 9 ? TithiEnd(sunrise).AddMinutes(1) : sunrise;
            int tithi = Tithi(reference);
            DateTime newMoon = NewMoonBefore(reference), nmLocal = newMoon + Astro.Offset;
            int sign = Sign(Astro.SiderealSun(newMoon));
            int month = (sign + 5) % 12 + 1, monthType = sign == Sign(Astro.SiderealSun(NextNewMoon(newMoon))) ? 3 : 0;
            if (monthType == 3 && month == 1) { month = 12; monthType = 4; }
            int year = nmLocal.Year - 880 + (month <= 3 && nmLocal.Month >= 9 ? 1 : 0);
            var bs = BS(day);
            string date = $"{year}.{month:00}{monthType}{(tithi - 1) / 15 + 1}.{(tithi - 1) % 15 + 1:00}{type}|{bs.Year}.{bs.Month}.{bs.Day}|{day.ToString("M/d/yyyy", CultureInfo.InvariantCulture)}";
            if (!withMeta) return new NSCalculatedData(null, date);

            DateTime tithiEnd = TithiEnd(reference), midnight = Utc(day);
            double moon = Astro.SiderealMoon(sunrise), target = ((int)(moon / Nakshatra) + 1) * Nakshatra;
            DateTime nakEnd = Astro.Crossing(Astro.SiderealMoon, target % 360, sunrise.AddDays((target - moon) / MoonRate), MoonRate);
            double seconds = (tithiEnd - sunrise).TotalSeconds;
            string meta = string.Join("|", Sign(Astro.SiderealSun(sunrise)), Local(Astro.RiseSet(midnight, true, true)),
                (int)(moon / Nakshatra) + 1, Local(sunrise), Sign(moon), Local(tithiEnd), Local(Astro.RiseSet(midnight, false, false)),
                Local(TithiStart(reference)), (int)(seconds / 1440), (int)(seconds % 1440 / 24),
                Local(nakEnd), bs.Month, Local(Astro.RiseSet(midnight, true, false)));
            return new NSCalculatedData(meta, date);
        }
    }
}
