using System.Linq;
using NSLibrary.Interface;
using Xunit;
using static NSLibrary.Interface.NSConstants;

namespace NepalSambat.Tests
{
    public class DateLibraryTests
    {
        // Kachhala Thwa 6 (a skipped tithi: type 9) of NS 1146 = BS 2082.7.14 = 31 Oct 2025
        const string Row = "1146.0111.069|2082.7.14|10/31/2025";
        /// <summary>
        /// The day's times. The tests read sunrise 6:15 and tithi ends at 07:40 and at 09:10 next
        /// day from it.
        /// </summary>
        const string Meta = "7|10/31/2025 11:02:00 AM|21|10/31/2025 6:15:00 AM|10|11/1/2025 9:10:00 AM|10/31/2025 5:20:00 PM|10/31/2025 7:40:00 AM|12|30|10/31/2025 8:00:00 PM|7|10/31/2025 10:30:00 PM";

        /// <summary>
        /// Caption arrays and FestivalDesc1–3 follow the order English, Nepal Bhasa, Nepali, as the
        /// later asserts read them. The last festival carries a Year, so it matches only in 2024.
        /// </summary>
        const string Constants = @"{""Captions"": {""TODAY"": [""Today"", ""थौं"", ""आज""]},
""OverideDates"": [{""Year"": 2025, ""Month"": 11, ""Day"": 1, ""NSYear"": 1146, ""NSDay"": 7, ""Paksha"": 1, ""NSMonth"": 1, ""TithyType"": 8}],
""Festivals"": [
{""CalenderType"": 0, ""Month"": 1, ""Day"": 5, ""HolidayIndicator"": 0, ""FestivalDesc1"": ""Fifth"", ""FestivalDesc2"": ""पन्चमि"", ""FestivalDesc3"": ""पञ्चमी""},
{""CalenderType"": 0, ""Month"": 1, ""Day"": 6, ""HolidayIndicator"": 1, ""FestivalDesc1"": ""Chhath"", ""FestivalDesc2"": ""छठ"", ""FestivalDesc3"": ""छठ पर्व"", ""ImportantIndicator"": true},
{""CalenderType"": 0, ""Month"": 1, ""Day"": 7, ""TithiType"": 8, ""HolidayIndicator"": 0, ""FestivalDesc1"": ""Second Saptami""},
{""CalenderType"": 1, ""Month"": 10, ""Day"": 31, ""HolidayIndicator"": 0, ""FestivalDesc1"": ""Halloween""},
{""CalenderType"": 2, ""Month"": 7, ""Day"": 14, ""HolidayIndicator"": 0, ""FestivalDesc1"": ""BS day""},
{""CalenderType"": 1, ""Year"": 2024, ""Month"": 10, ""Day"": 31, ""HolidayIndicator"": 0, ""FestivalDesc1"": ""Only 2024""}]}";

        static CalculatedDateHelper Helper()
        {
            var helper = new CalculatedDateHelper();
            helper.FillNSConstants(Constants);
            return helper;
        }

        [Fact]
        public void DayRowParsesInEachLanguage()
        {
            var en = new NSCalendarData(Row, Meta, NSLanguage.ENGLISH);
            // Row parses to NS year 1146, month 1, paksha 1, day 6 and tithi type 9.
            Assert.Equal((1146, 1, 1, 6, 9), (en.Year, en.Month, en.Paksha, en.Day, en.TithiType));
            Assert.Equal("Kachhala", en.MonthName);
            Assert.Equal("Sashthi", en.DayName);
            Assert.Equal("Friday", en.DayOfWeekName);
            Assert.StartsWith("Panchami till 07:40, then Sashthi till 09:10 next day", en.MoonCrossoverTill);
            Assert.Equal("till 09:10 next day", en.MoonCrossoverTimeTill);
            // on a skipped Paru the tithi at sunrise is the one that ends the paksha before: Punhi before Ga, Ammai before Thwa
            Assert.StartsWith("Punhi till 07:40, then Paru till", new NSCalendarData(Row.Replace("0111.069", "0112.019"), Meta, NSLanguage.ENGLISH).MoonCrossoverTill);
            Assert.StartsWith("Ammai till", new NSCalendarData(Row.Replace(".069", ".019"), Meta, NSLanguage.ENGLISH).MoonCrossoverTill);
            Assert.Matches("^७:४० .* पुन्हि,", new NSCalendarData(Row.Replace("0111.069", "0112.019"), Meta, NSLanguage.NEPAL_BHASA).MoonCrossoverTill);
            // The trailing space is part of the expected BSDateString.
            Assert.Equal("14 Kartik 2082 ", en.BSDateString);

            var nb = new NSCalendarData(Row, Meta, NSLanguage.NEPAL_BHASA);
            Assert.Equal("११४६", nb.YearString);
            Assert.Equal("कछला", nb.MonthName);
            Assert.Equal("६", nb.DayString);
            Assert.Contains("पन्चमि", nb.MoonCrossoverTill);

            var ne = new NSCalendarData(Row, Meta, NSLanguage.NEPALI);
            Assert.Equal("षष्ठी", ne.DayName);
            Assert.Equal("१४", ne.BSDayString);
            Assert.Equal("६:१५", ne.SunriseTimeString);
        }

        [Fact]
        public void FestivalsMatchOnNsBsAndAdDates()
        {
            var day = Helper().GetNSCalendarData(Row, Meta, NSLanguage.ENGLISH);
            // the skipped tithi's festival (5) comes with the day's own (6), then the AD and BS ones; a festival of another year does not
            Assert.Equal(new[] { "Fifth", "Chhath", "Halloween", "BS day" }, day.Festivals);
            Assert.True(day.IsHoliday);
            // Nepal Bhasa takes FestivalDesc2.
            Assert.Equal(new[] { "पन्चमि", "छठ" }, Helper().GetNSCalendarData(Row, Meta, NSLanguage.NEPAL_BHASA).Festivals.Take(2));

            // Changing the month part to "0131" marks the month anala, and the day's NS festival
            // then no longer matches.
            var leapMonth = Helper().GetNSCalendarData(Row.Replace("0111", "0131"), Meta, NSLanguage.ENGLISH);
            Assert.True(leapMonth.IsAnala);
            Assert.DoesNotContain("Chhath", leapMonth.Festivals);
        }

        [Fact]
        public void OverrideDatesReplaceTheNsDate()
        {
            // The OverideDates entry for 11/1/2025 replaces the parsed NS date with day 7 and
            // tithi type 8.
            var day = Helper().GetNSCalendarData("1146.0111.070|2082.7.15|11/1/2025", Meta, NSLanguage.ENGLISH);
            Assert.Equal((1146, 1, 1, 7, 8), (day.Year, day.Month, day.Paksha, day.Day, day.TithiType));
            Assert.Equal(new[] { "Second Saptami" }, day.Festivals);
        }

        [Fact]
        public void CaptionsFestivalNamesAndYearLists()
        {
            var helper = Helper();
            Assert.Equal("थौं", helper.GetCaption(NSLanguage.NEPAL_BHASA).Today);
            // All six festivals are counted, whatever their calendar or year.
            Assert.Equal(6, helper.GetListOfAllFestivals(NSLanguage.ENGLISH).Count);
            Assert.Equal("छठ पर्व", helper.GetListOfImportantFestivals(NSLanguage.NEPALI).Single().DisplayValue);

            var bsYears = helper.GetCalanderYears(NSLanguage.NEPAL_BHASA, NSCalendarType.BS).ToList();
            // 120 BS years starting at 1981. NS years start at 1045.
            Assert.Equal(120, bsYears.Count);
            Assert.Equal((1981, "१९८१"), (bsYears[0].Value, bsYears[0].DisplayValue));
            Assert.Equal("1045", helper.GetCalanderYears(NSLanguage.ENGLISH, NSCalendarType.NS).First().DisplayValue);
        }
    }
}
