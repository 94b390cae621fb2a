/*
 * Fetches calendar data from a remote HTTP API and keeps each result in the inherited Akavache
 * cache, keyed by the request's relative path. Every public method follows the same pattern. It
 * builds a path from its arguments and the instance's Language. It tries the cache first. On any
 * exception from that lookup it calls the generic repository, unwraps the response envelope with
 * ResponseDataHandler and usually stores the payload under the same key. Language is fixed per
 * instance, while CalendarType is static and shared by all instances. FetchMonthlyNSData also
 * starts fetches for the neighbouring months so they are already in cache when requested.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Akavache;
using NepalSambat.Models.Api;
using NepalSambat.Utilities;
using NSLibrary.Interface;
using Spiralogics.Core.Contracts;
using Spiralogics.Core.Repository;
using Spiralogics.Core.Services.Data;
using System.Reactive.Linq;

namespace NepalSambat.Services
{
	/// <summary>
	/// Passes a null IBlobCache to the base constructor, so which cache the inherited Cache
	/// property refers to is decided by BaseService.
	/// </summary>
	public sealed class NSConnectorService : BaseService
	{
		readonly IGenericRepository genericRepository;
		/// <summary>
		/// Appended as the last path segment of every request except the constants one, so data for
		/// different languages never shares a cache key.
		/// </summary>
		int Language;
		/// <summary>
		/// Static, so the value 1 is shared by every instance; it is sent in the festival and
		/// monthly request paths.
		/// </summary>
		static int CalendarType = 1;

		public NSConnectorService(int language) : base((IBlobCache)null)
		{
			genericRepository = new GenericRepository();
			Language = language;
		}

		public async Task<CaptionData> FetchCaptionData()
		{
            // The relative path serves both as the request path and as the cache key, so one
            // string identifies the data in both places.
            var endpoint = $"v2/getcaptions/{Language}";
            var builder = new UriBuilder("https://nsapi.example/"){ Path = endpoint };

            CaptionData captionData;
            try
            {
                // Akavache's GetObject throws when the key is absent, so the catch block acts as
                // the cache-miss path; any other failure of the lookup also falls through to a
                // network fetch.
                captionData = await Cache.GetObject<CaptionData>(endpoint);
            }
            catch
            {
                var response = await genericRepository.GetAsync<BaseResponseModel<CaptionData>>(builder.ToString(), "");
		        // Unwraps the BaseResponseModel envelope to get the payload that is cached and
		        // returned.
		        captionData = ResponseDataHandler<CaptionData>.GetResponseData(response);
                await Cache.InsertObject(endpoint, captionData);
            }

            return captionData;
		}

		public async Task<NSCalendarData> FetchTodayData()
		{
            UriBuilder builder = new UriBuilder("https://nsapi.example/"){ Path = $"v2/today/{Language}" };

            var nowDt = DateTime.Now;
            // Built from local time without zero padding, so for example the ninth of March gives
            // "…/3/9".
            var strDate = $"{nowDt.Year}/{nowDt.Month}/{nowDt.Day}";
            // The cache key includes today's date while the request path does not, so a cached
            // value is reused only until the local date changes; the first call on a new day
            // misses and refetches.
            var endpoint = $"v2/today/{strDate}/{Language}";

            NSCalendarData nsCalendarData;
            try
            {
                nsCalendarData = await Cache.GetObject<NSCalendarData>(endpoint);
            }
            catch
            {
                var response = await genericRepository.GetAsync<BaseResponseModel<NSCalendarData>>(builder.ToString(), "");
                nsCalendarData = ResponseDataHandler<NSCalendarData>.GetResponseData(response);
                await Cache.InsertObject(endpoint, nsCalendarData);
            }

            return nsCalendarData;
		}

		public async Task<List<DayEventData>> GetEventList()
		{
			var today = DateTime.Now;
            // Sent as a path segment alongside today's date, so this key also changes daily and
            // each day's festival list is cached separately.
            var searchRange = 300;

            var endpoint = $"v2/getfestivals/{today.Year}/{today.Month}/{today.Day}/{searchRange}/{CalendarType}/{Language}";
            var builder = new UriBuilder("https://nsapi.example/"){ Path = endpoint };

            List<DayEventData> dynamicEvents;
            try
            {
                dynamicEvents = await Cache.GetObject<List<DayEventData>>(endpoint);
            }
            catch
            {
                var response = await genericRepository.GetAsync<BaseResponseModel<List<DayEventData>>>(builder.ToString(), "");
                dynamicEvents = ResponseDataHandler<List<DayEventData>>.GetResponseData(response);
                await Cache.InsertObject(endpoint, dynamicEvents);
            }

            return dynamicEvents;
		}

		public async Task<DropdownData> GetDropDownItems()
		{
			var filters = $"v2/getdropitems/{Language}";
            var builder = new UriBuilder("https://nsapi.example/"){ Path = filters };

            DropdownData dropdownData;
            try
            {
                dropdownData = await Cache.GetObject<DropdownData>(filters);
            }
            catch
            {
			    var response = await genericRepository.GetAsync<BaseResponseModel<DropdownData>>(builder.ToString(), "");
                dropdownData = ResponseDataHandler<DropdownData>.GetResponseData(response);
                await Cache.InsertObject(filters, dropdownData);
            }

            return dropdownData;
		}

        public async Task<NSCalendarData> ConvertDate(int year, int month, int day, int calendarType, int paksha)
        {
            // Every distinct combination of calendar type, date, paksha and language gets its own
            // cache entry.
            var endpoint = $"v2/getdate/{calendarType}/{year}/{month}/{day}/{paksha}/{Language}";
            var builder = new UriBuilder("https://nsapi.example/"){ Path = endpoint };

            NSCalendarData nsCalendarData;
            try
            {
                nsCalendarData = await Cache.GetObject<NSCalendarData>(endpoint);
            }
            catch
            {
                var response = await genericRepository.GetAsync<BaseResponseModel<NSCalendarData>>(builder.ToString(), "");
                nsCalendarData = ResponseDataHandler<NSCalendarData>.GetResponseData(response);
                await Cache.InsertObject(endpoint, nsCalendarData);
            }

            return nsCalendarData;
        }

        public async Task<List<NSCalendarData>> FetchDailyEventsData(DateTime dt)
        {
            // The fixed segment 15 is part of both the request and the key, so only the start date
            // and language vary between entries.
            var endpoint = $"v2/getdaterangefromad/{dt.Year}/{dt.Month}/{dt.Day}/15/{Language}";
            var builder = new UriBuilder("https://nsapi.example/"){ Path = endpoint };

            List<NSCalendarData> events;
            try
            {
                events = await Cache.GetObject<List<NSCalendarData>>(endpoint);
            }
            catch
            {
                var model = await genericRepository.GetAsync<BaseResponseModel<List<NSCalendarData>>>(builder.ToString(), "");
                events = ResponseDataHandler<List<NSCalendarData>>.GetResponseData(model);
                await Cache.InsertObject(endpoint, events);
            }

            return events;
        }

        public async Task<MonthlyNSCalendarData> FetchMonthlyNSData(DateTime dt, bool shouldPreCache = true)
        {
            var endpoint = $"v2/getnsmonth/{dt.Year}/{dt.Month}/{dt.Day}/{CalendarType}/{Language}";
            var builder = new UriBuilder("https://nsapi.example/"){ Path = endpoint };

            MonthlyNSCalendarData monthlyNSCalendarData;
            try
            {
                monthlyNSCalendarData = await Cache.GetObject<MonthlyNSCalendarData>(endpoint);
            }
            catch
            {
                var response = await genericRepository.GetAsync<BaseResponseModel<MonthlyNSCalendarData>>(builder.ToString(), "");
                monthlyNSCalendarData = ResponseDataHandler<MonthlyNSCalendarData>.GetResponseData(response);
                await Cache.InsertObject(endpoint, monthlyNSCalendarData);
            }

            // Only the outermost call pre-caches, because the neighbour fetches below pass false.
            if (shouldPreCache)
            {
                var prevMonthDateString = monthlyNSCalendarData.MonthDates[0].ADString;
                // Steps one day before the first AD date shown for this month, which lands in the
                // previous month. For example, a first date on the 1st moves to the last day of
                // the prior month. Index 0 requires MonthDates to be non-empty.
                var prevMonthDate = AppDateParseHelper.GetDateFromADString(prevMonthDateString).AddDays(-1);

                var nextMonthDateString = monthlyNSCalendarData.MonthDates[monthlyNSCalendarData.MonthDates.Length - 1].ADString;
                // Symmetrically, one day after the last shown date falls in the following month.
                var nextMonthDate = AppDateParseHelper.GetDateFromADString(nextMonthDateString).AddDays(1);

                // These calls are not awaited, so the current month is returned without waiting
                // for the neighbours to load into cache.
                FetchMonthlyNSData(prevMonthDate, false);
                FetchMonthlyNSData(nextMonthDate, false);
            }

            return monthlyNSCalendarData;
        }

        public async Task<NSConstantsData> GetNSConstants()
        {
            // Has no language segment, so a single entry serves every language.
            var endpoint = "v2/getnsconstants";
            var builder = new UriBuilder("https://nsapi.example/"){ Path = endpoint };

            NSConstantsData constantsData;
            try
            {
                constantsData = await Cache.GetObject<NSConstantsData>(endpoint);
            }
            catch
            {
                var response = await genericRepository.GetAsync<BaseResponseModel<NSConstantsData>>(builder.ToString(), "");
                constantsData = ResponseDataHandler<NSConstantsData>.GetResponseData(response);
            }

            return constantsData;
        }
	}
}
