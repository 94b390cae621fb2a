using System;
using static NSLibrary.Interface.NSConstants;

namespace NSLibrary.Interface
{
    /// <summary>
    /// POJO for BS Calendar to hold the Date so that it can match with the Local Calendar Engine have a look to <see cref="NSCalendarData"/>
    /// </summary>
    public class BSCalendarData
    {
        /// <summary>
        /// Bikram Sambat Year [1981 - 2096]
        /// </summary>
        public Int32 Year { get; set; }

        /// <summary>
        /// Mnoth of the Bikram Sambat = [1 - 12] where 1 represents Baishakh
        /// </summary>
        public Int32 Month { get; set; }

        /// <summary>
        /// Day of the Bikram Sambat = 1 - 31. This can change based on the Month selected.
        /// </summary>
        public Int32 Day { get; set; }

        /// <summary>
        /// Parameterless constructor for serialization libraries
        /// </summary>
        public BSCalendarData(){}

        /// <summary>
        /// Setting default Bikram Sambat date values for any component of the app design
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        public BSCalendarData(Int32 year, Int32 month , Int32 day) {
            // Values are stored exactly as passed. Nothing here checks them against the ranges on
            // the properties, so a day of 32 or a year outside 1981 to 2096 is kept as given.
            Year = year;    
            Month = month;
            Day = day;  
        }
    }

    /// <summary>
    /// POJO for AD Calendar to hold the date so that is can match with the Local Calendar Engine have a look to <see cref="NSCalendarData"/>
    /// </summary>
    public class ADCalendarData{

        /// <summary>
        /// Anno Domini Year [1925-2040] - For Details have a look to <see cref="NSLibrary.Interface.NSConstants"/>
        /// </summary>
        public Int32 Year { get; set; }

        /// <summary>
        /// Anno Domini Month [January - December]
        /// </summary>
        public Int32 Month{ get; set; }

        /// <summary>
        /// Anno Domini Day [1-?? Depends on the Month that you have selected]
        /// </summary>
        public Int32 Day{ get; set; }

        /// <summary>
        /// Parameterless constructor for serialization libraries
        /// </summary>
        public ADCalendarData(){}

        /// <summary>
        /// Setting default Gregorian Calendar(English) date values for any component of the app design
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        public ADCalendarData(Int32 year, Int32 month , Int32 day) {
            // There is no range check here either. NS_AD_MONTH names months by keys 1 to 12, so a
            // Month value outside 1 to 12 has no caption there.
            Year = year;    
            Month = month;
            Day = day;  
        }
    }
}
