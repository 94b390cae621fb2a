namespace NSLibrary.Interface
{
    /// <summary>
    /// Ghati and Pala of the day, as the meta string of a day holds them
    /// </summary>
    public class AstroCalendarData
    {
        /// <summary>
        /// Taken from the day's meta row as text and never parsed to a number.
        /// </summary>
        public string Ghati { get; set; }

        public string Pal { get; set; }
    }
}
