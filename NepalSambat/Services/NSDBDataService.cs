/*
 * Serves calendar data offline. Each method reads MinifiedData rows from NSDatabase and turns them
 * into NSCalendarData through a CalculatedDateHelper filled once from the constants JSON. The
 * language is fixed at construction, so data in another language needs a new instance. Festival
 * lists are the converted days that have at least one festival, wrapped as DayEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using NepalSambat.DB;
using NSLibrary.Interface;
using Spiralogics.Core.Services.Data;
using static NSLibrary.Interface.NSConstants;

namespace NepalSambat.Services
{
    /// <summary>
    /// Calendar data from the local database, with captions, festivals and override dates from the constants JSON
    /// </summary>
    public sealed class NSDBDataService : BaseService
    {
        readonly CalculatedDateHelper helper = new CalculatedDateHelper();
        /// <summary>
        /// Fixed for the instance's lifetime; every conversion and caption lookup uses it.
        /// </summary>
        readonly NSLanguage Language;

        public NSDBDataService(string constantsJson, int language) : base(null)
        {
            helper.FillNSConstants(constantsJson);
            Language = (NSLanguage)language;
        }

        public Task<CaptionData> FetchCaptionData()
        {
            return Task.FromResult(helper.GetCaption(Language));
        }

        public async Task<NSCalendarData> FetchTodayData()
        {
            var now = DateTime.Now;
            // NSDatabase.Instance is awaited first to get the database and then the query is
            // awaited. Today is taken from DateTime.Now, the device's local time.
            var today = ToCalendarData(await (await NSDatabase.Instance).GetSingleDate(now));
            // NSCompositeService.ShouldShowLoadingPage looks for today under this key
            await Cache.InsertObject($"v2/today/{now.Year}/{now.Month}/{now.Day}/{(int)Language}", today);
            return today;
        }

        public async Task<List<NSCalendarData>> FetchDailyEventsData(DateTime dt)
        {
            // Only the date part is passed, so the time of day in dt does not shift the range.
            return ToCalendarData(await (await NSDatabase.Instance).GetDatesInRangeDateTime(15, dt.Date));
        }

        // the database is local: there is nothing to pre-cache
        public async Task<MonthlyNSCalendarData> FetchMonthlyNSData(DateTime dt, bool shouldPreCache)
        {
            var days = ToCalendarData(await (await NSDatabase.Instance).GetDatesInRangeDateTime(31, dt.Date));
            // Finds the requested day among the 31 fetched; First throws if it is not there. The
            // month keeps the days that share its year, month and Anala/Nhala flags, so a leap
            // month's days stay apart from the regular month with the same number.
            var day = days.First(d => d.AD == dt.Date);
            var month = days.Where(d => d.Year == day.Year && d.Month == day.Month && d.IsAnala == day.IsAnala && d.IsNhala == day.IsNhala);
            return new MonthlyNSCalendar(month.ToArray(), (int)Language);
        }

        public async Task<List<DayEventData>> GetEventList()
        {
            // Every row within 300 days passes this filter. Only days that have festivals become
            // events.
            return ToDayEvents(await (await NSDatabase.Instance).GetForwardDateRangeFromNow(300), d => true);
        }

        public async Task<List<DayEventData>> GetSearchedEvent(string query, NSCalendarType type, string year)
        {
            var rows = await (await NSDatabase.Instance).GetAllDaysInAYear(year, type);
            // Rows are sorted by AD date first. The trimmed query is matched as a case-insensitive
            // substring of any festival name, so "purnima" matches a festival named with
            // "Purnima".
            return ToDayEvents(rows.OrderBy(r => r.ADDateTime), d => d.Festivals.Any(f => f.Contains(query.Trim(), StringComparison.InvariantCultureIgnoreCase)));
        }

        public async Task<bool> PopulateSQLiteFile()
        {
            return await (await NSDatabase.Instance).PopulateSQLiteFile();
        }

        NSCalendarData ToCalendarData(MinifiedData row)
        {
            // Rebuilds the pipe-joined NS|BS|AD date string that the helper parses, from the row's
            // three separate columns.
            return helper.GetNSCalendarData($"{row.NSDate}|{row.BSDate}|{row.ADDate}", row.Meta, Language);
        }

        List<NSCalendarData> ToCalendarData(IEnumerable<MinifiedData> rows)
        {
            return rows.Select(ToCalendarData).ToList();
        }

        List<DayEventData> ToDayEvents(IEnumerable<MinifiedData> rows, Func<NSCalendarData, bool> filter)
        {
            // Days without festivals are dropped before the caller's filter runs.
            return ToCalendarData(rows).Where(d => d.Festivals.Count > 0 && filter(d)).Select(d => (DayEventData)new DayEvent(d, Language)).ToList();
        }
    }
}
