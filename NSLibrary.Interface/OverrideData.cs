/*
 * A settable record pairing a year, month and day with NS year, month and day, a paksha and a
 * tithi type.
 */
namespace NSLibrary.Interface
{
    public class OverrideData
    {
        public int Year { get; set; }

        public int Month { get; set; }

        public int Day { get; set; }

        public int NSYear { get; set; }

        public int NSDay { get; set; }

        public int Paksha { get; set; }

        public int NSMonth { get; set; }

        public int TithyType { get; set; }
    }
}
