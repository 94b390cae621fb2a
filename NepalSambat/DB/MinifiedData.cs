using System;
using SQLite;

namespace NepalSambat.DB
{
    /// <summary>
    /// One day row of the local database: the three date strings of NSCalculatedData.Date split, and its Meta
    /// </summary>
    public class MinifiedData
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string NSDate { get; set; }
        public string BSDate { get; set; }
        public string ADDate { get; set; }
        /// <summary>
        /// Parsed from ADDate so that range queries can compare dates. ADMonth, ADDay and ADYear
        /// keep the unpadded text parts.
        /// </summary>
        public DateTime ADDateTime { get; set; }
        public string ADMonth { get; set; }
        public string ADDay { get; set; }
        public string ADYear { get; set; }
        public string Meta { get; set; }
    }
}
