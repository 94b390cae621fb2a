/*
 * Provides the app's local SQLite store of MinifiedData rows, each holding NS, BS and AD date
 * strings, the AD date as a DateTime, and Meta. The constructor copies the embedded EmbeddedDB.db3
 * over the file in local application data when the stored version preference differs from
 * CurrentLocalDBVersion or the file is missing, then opens the static Database connection.
 * Instance lazily builds one NSDatabase and ensures the MinifiedData table exists before handing
 * it out; the query methods all go through the shared static connection. PopulateSQLiteFile
 * rebuilds the table from a bundled JSON file instead.
 */
using NepalSambat.Constants;
using System;
using System.Collections.Generic;
using SQLite;
using System.Threading.Tasks;
using NSLibrary.Interface;
using NepalSambat.Utilities;
using System.IO;
using System.Globalization;
using Xamarin.Essentials;
using System.Reflection;

namespace NepalSambat.DB
{

    public class NSDatabase
    {
        public const string DatabaseFilename = "NSDb.db3";

        /// <summary>
        /// Raising this value makes the next constructor run overwrite the local file with the
        /// embedded copy, replacing any rows written since.
        /// </summary>
        private const string CurrentLocalDBVersion = @"1.1"; //Change in the future when db data updates

        public const SQLiteOpenFlags Flags =
            // open the database in read/write mode
            SQLiteOpenFlags.ReadWrite |
            // create the database if it doesn't exist
            SQLiteOpenFlags.Create |
            // enable multi-threaded database access
            SQLiteOpenFlags.SharedCache;

        /// <summary>
        /// Shared by every instance and reassigned by each constructor call, so all query methods
        /// use the connection opened most recently.
        /// </summary>
        public static SQLiteAsyncConnection Database;

        /// <summary>
        /// Builds one NSDatabase on the first await, then creates the MinifiedData table if it is
        /// absent; sqlite-net leaves existing rows in place, so the copied database keeps its data.
        /// </summary>
        public static readonly AsyncLazy<NSDatabase> Instance = new AsyncLazy<NSDatabase>(async () =>
        {
            var instance = new NSDatabase();
            await Database.CreateTableAsync<MinifiedData>();
            return instance;
        });

        public NSDatabase()
        {
            // The empty default never matches the current version, so a first run always triggers
            // the copy.
            string existingLocalDBVersion = Preferences.Get(PreferenceConstants.LocalDBVersion, "");
            string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), DatabaseFilename);
            if (!(existingLocalDBVersion.Equals(CurrentLocalDBVersion)) || !(File.Exists(dbPath)))
            {
                var assembly = Assembly.GetExecutingAssembly();
                // The resource name must match the embedded file's namespace path; FileMode.Create
                // on the destination truncates any existing file before the copy.
                using (Stream source = assembly.GetManifestResourceStream("NepalSambat.DB.EmbeddedDB.db3"))
                using (var dest = File.Open(dbPath, FileMode.Create, FileAccess.Write))
                {
                    source.CopyTo(dest);
                    // This is set only after CopyTo returns, so a failed copy leaves the old
                    // version string and the copy is retried on the next construction.
                    Preferences.Set(PreferenceConstants.LocalDBVersion, CurrentLocalDBVersion);
                }

            }

            // The third argument stores DateTime values as ticks, so queries on ADDateTime compare
            // tick counts, and an exact match needs the same time of day: midnight for rows parsed
            // from M/d/yyyy.
            Database = new SQLiteAsyncConnection(dbPath, Flags, true);
        }

        /// <summary>
        /// Empties the table but keeps its schema; exceptions propagate to the caller.
        /// </summary>
        public async Task<bool> DeleteMinifiedDataTable()
        {
            try
            {
                await Database.DeleteAllAsync<MinifiedData>();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public Task<List<MinifiedData>> GetDatesAsync()
        {
            return Database.Table<MinifiedData>().ToListAsync();
        }

        /// <summary>
        /// Returns the same rows as GetDatesAsync, through raw SQL instead of the table query.
        /// </summary>
        public Task<List<MinifiedData>> GetDatesWithQueryAsync()
        {
            return Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData]");
        }

        /// <summary>
        /// The bounds keep targetADDate's time of day and BETWEEN is inclusive. A midnight target
        /// with range 3 returns seven daily rows (three before, the target, three after), while a
        /// target at noon drops the earliest day.
        /// </summary>
        public async Task<List<MinifiedData>> GetDatesInRangeDateTime(int range, DateTime targetADDate)
        {
            var subtractDate = targetADDate.AddDays(-range);
            var addDate = targetADDate.AddDays(range);

            return await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [ADDateTime] BETWEEN ? AND ? ORDER BY [ADDateTime] ASC", subtractDate, addDate);
        }

        /// <summary>
        /// AD years match the ADYear column exactly; BS and NS years match as a prefix of the date
        /// string; any other calendar type returns null.
        /// </summary>
        public async Task<List<MinifiedData>> GetAllDaysInAYear(string year, NSConstants.NSCalendarType calendarType)
        {
            switch (calendarType)
            {
                case NSConstants.NSCalendarType.AD:
                    {
                        return await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [ADYear] = ?", year);
                    }
                case NSConstants.NSCalendarType.BS:
                    {
                        var bsYearPattern = $"{year}%";
                        return await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [BSDate] LIKE ?", bsYearPattern);

                    }
                case NSConstants.NSCalendarType.NS:
                    {
                        var nsYearPattern = $"{year}%";
                        return await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [NSDate] LIKE ?", nsYearPattern);
                    }

                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// The range starts one day back at the current time, so with midnight rows it runs from
        /// today through range days ahead: at noon with range 5 it holds six rows.
        /// </summary>
        public async Task<List<MinifiedData>> GetForwardDateRangeFromNow(int range)
        {
            DateTime now = DateTime.Now;

            var rangeFromDate = now.AddDays(-1);
            var rangeToDate = now.AddDays(range);

            return await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [ADDateTime] BETWEEN ? AND ? ORDER BY [ADDateTime] ASC", rangeFromDate, rangeToDate);

        }

        /// <summary>
        /// Matches rows stored at midnight; when none matches, indexing the empty list throws
        /// rather than returning null.
        /// </summary>
        public async Task<MinifiedData> GetSingleDate(DateTime targetDate)
        {
            var results = await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [ADDateTime] = ?", targetDate.Date);
            return results[0];
        }

        /// <summary>
        /// targetADDate must be in M/d/yyyy form or ParseExact throws FormatException; the parsed
        /// value is midnight, so the range holds 2 × range + 1 daily rows when all of them exist.
        /// </summary>
        public async Task<List<MinifiedData>> GetDatesInRange(int range, string targetADDate)
        {
            var targetDateTime = DateTime.ParseExact(targetADDate, "M/d/yyyy", CultureInfo.InvariantCulture);
            var subtractDate = targetDateTime.AddDays(-range);
            var addDate = targetDateTime.AddDays(range);

            return await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [ADDateTime] BETWEEN ? AND ? ORDER BY [ADDateTime] ASC", subtractDate, addDate);
        }

        /// <summary>
        /// Returns null when no row has this ID.
        /// </summary>
        public Task<MinifiedData> GetDateAsync(int id)
        {
            return Database.Table<MinifiedData>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// A zero ID marks a row not yet stored, which is inserted; any other ID updates the
        /// existing row. The task yields the affected row count.
        /// </summary>
        public Task<int> SaveDateAsync(MinifiedData item)
        {
            if (item.ID != 0)
            {
                return Database.UpdateAsync(item);
            }
            else
            {
                return Database.InsertAsync(item);
            }


        }

        public Task<int> DeleteDateAsync(MinifiedData item)
        {
            return Database.DeleteAsync(item);
        }

        /// <summary>
        /// Builds a lookup key in the chosen calendar's stored text format and returns the first
        /// match, or null; paksha is used only for NS.
        /// </summary>
        public async Task<MinifiedData> GetMinifiedData(int year, int month, int day, int calendarType, int paksha = 0)
        {
            switch (calendarType)
            {
                case (int)NSConstants.NSCalendarType.AD:
                    {
                        // There is no zero padding, matching the M/d/yyyy text stored in ADDate.
                        var minifiedDate = $"{month}/{day}/{year}";
                        var results = await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [ADDate] = ?", minifiedDate);
                        return results.Count > 0 ? results[0] : null;
                    }
                case (int)NSConstants.NSCalendarType.BS:
                    {
                        var minifiedDate = $"{year}.{month}.{day}";
                        var results = await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [BSDate] = ? ", minifiedDate);
                        return results.Count > 0 ? results[0] : null;
                    }
                case (int)NSConstants.NSCalendarType.NS:
                    {
                        if (month == 14) //chaite
                        {
                            // For month 14 the two month characters are wildcards and the next
                            // character must be 3; for example paksha 1 and day 5 give
                            // year.??31.05? .
                            var minifiedDate = $"{year}.??3{paksha}.{day:00}?";
                            var results = await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [NSDate] GLOB ? ", minifiedDate);
                            return results.Count > 0 ? results[0] : null;
                        }
                        else
                        {
                            // This GLOB pattern needs a two-digit month, one of 0, 1 or 2, the
                            // paksha digit, a dot, a two-digit day and one trailing character;
                            // month 5, paksha 2 and day 7 give year.05[012]2.07? . GLOB is
                            // case-sensitive, and ? matches exactly one character.
                            var minifiedDate = $"{year}.{month:00}[012]{paksha}.{day:00}?";
                            var results = await Database.QueryAsync<MinifiedData>("SELECT * FROM [MinifiedData] WHERE [NSDate] GLOB ? ", minifiedDate);
                            return results.Count > 0 ? results[0] : null;
                        }
                    }
                default:
                    return null;
            }
        }


        /// <summary>
        /// Rebuilds the table from the embedded data.json. It clears every row, then inserts one
        /// row per entry, awaiting each insert in turn. The work runs through Instance rather than
        /// this object, and an exception part way through leaves the rows inserted so far.
        /// </summary>
        public async Task<bool> PopulateSQLiteFile()
        {
            try
            {
                LoadResourceJson loadResourceJson = new LoadResourceJson();
                var jsonDatesArray = loadResourceJson.GetObjectFromJSON<List<NSCalculatedData>>("NepalSambat.DB.data.json");

                NSDatabase db = await NSDatabase.Instance;
                await db.DeleteMinifiedDataTable();

                foreach (var calculatedData in jsonDatesArray)
                {
                    var generatedDate = calculatedData.Date;

                    // Each Date holds NS, BS and AD parts separated by '|'; the AD part is
                    // M/d/yyyy, which is split again into month, day and year strings.
                    var splitDate = generatedDate.Split('|');
                    var adDateParts = splitDate[2].Split('/');

                    // This is parsed with the same format as the query methods, so ADDateTime is
                    // midnight and exact-date lookups match it.
                    var timeADDateTime = DateTime.ParseExact(splitDate[2], "M/d/yyyy", CultureInfo.InvariantCulture);
               

                    await db.SaveDateAsync(new MinifiedData
                    {
                        NSDate = splitDate[0],
                        BSDate = splitDate[1],
                        ADDate = splitDate[2],
                        ADDateTime = timeADDateTime,
                        ADMonth = adDateParts[0],
                        ADDay = adDateParts[1],
                        ADYear = adDateParts[2],
                        Meta = calculatedData.Meta,
                    });

                }

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


    }
}
