/*
 * Holds the API base address, a version segment and the relative endpoint paths as string
 * constants.
 */
namespace NepalSambat.Constants
{
    public class ApiConstants
    {
        /// <summary>
        /// The base address and the ApiVersioning segment both end with a slash while the endpoint
        /// paths have none, so plain concatenation in that order gives single slashes.
        /// </summary>
        public const string BaseApiUrl = "https://api.calendar.example/";
        public const string GetToken = @"connect/token";
        public const string GetEventList = @"getfestivals";
        public const string GetCalendarItems = @"Calendar/Get";
        public const string DailyEventsData = @"getdaterangefromad";
        public const string MonthlyNSCalendarDataEndPoint = @"getnsmonth";
        public const string CurrentYearEndPoint = @"currentYear";
        public const string TodayEndPoint = @"today";
        public const string DropItems = @"getdropitems";
        public const string ConvertDate = @"getdate";
        public const string CaptionDataEndPoint = @"getcaptions";
        public const string GetVersion = @"getversion";
        public const string GetNSConstants = @"getnsconstants";

        //API Versioning
        public const string ApiVersioning = @"v2/";
    }
}
