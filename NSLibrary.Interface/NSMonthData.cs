using System;
using System.Collections.Generic;
using static NSLibrary.Interface.NSConstants;

namespace NSLibrary.Interface
{
    /// <summary>
    /// Month Data: Holds the Meta Data and the Collection of the Dates per Month
    /// </summary>
    public class NSMonthData
    {
        /// <summary>
        /// Index of (starting day + 1) [0 to 6 representing Sunday - Saturday]
        /// </summary>
        public virtual Int32 StartingDay { get; set; }

        /// <summary>
        /// MOnth of NS Month. [1-12]
        /// </summary>
        public virtual Int32 Month { get; set; }

        /// <summary>
        /// Nepal Sambat Year - [1045-2165]
        /// </summary>
        public virtual String NsYear { get; set; }

        /// <summary>
        /// Nepal Sambat Month [Kachhala -  Anala]
        /// </summary>
        public virtual String NsMonth { get; set; }

        /// <summary>
        /// Bikram Sambat Year [1981 - 2096]
        /// </summary>
        public virtual String BsYear { get; set; }

        /// <summary>
        /// Bikram Sambat Month [Baishakh - Chaitra]
        /// </summary>
        public virtual String BsMonth { get; set; }

        /// <summary>
        /// Anno Domini Year[1925-2040]
        /// </summary>
        public virtual String GregorianYear { get; set; }

        /// <summary>
        /// Anno Domini Month [January - December]
        /// </summary>
        public virtual String GregorianMonth { get; set; }

        /// <summary>
        /// Calendar name for the month
        /// </summary>
        public String MonthName { get; set; }

        /// <summary>
        /// this is used to determine if the month is currentMonth in case somebody wants to tap on the calendar and navigate to the 
        /// current Selected date
        /// </summary>
        public Boolean IsCurrentMonth { get; set; }

        /// <summary>
        /// DayEventData Array holds the information of the Events on a particular Day
        /// </summary>
        public virtual DayEventData[] MonthEventsInfo { get; set; }

        /// <summary>
        /// The Collection of the Total Days that resides in a particular month
        /// </summary>
        public List<NSCalendarData> Dates { get; set; }= new List<NSCalendarData>();

        /// <summary>
        /// Parameterless constructor for deserialization libraries
        /// </summary>
        public NSMonthData(){}
    }
}
