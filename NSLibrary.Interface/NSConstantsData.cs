using System.Collections.Generic;
using static NSLibrary.Interface.NSConstants;

namespace NSLibrary.Interface {
    /// <summary>
    /// NS Constants Data Class
    /// </summary>
    public class NSConstantsData {
        /// <summary>
        /// a JSON Serialization of the Dictionary of Captions used in NSDate App
        /// </summary>
        public Dictionary<Captions, string[]> Captions { get; set; }

        /// <summary>
        /// to keep the meta data of dates that might hold information other than the default date calculations
        /// </summary>
        public IEnumerable<OverrideData> OverideDates { get; set; }

        /// <summary>
        /// to keep the meta data of Festivals inclusive of the festivals other than the default CHADPARPAP
        /// </summary>
        public IEnumerable<FestivalsData> Festivals { get; set; }

        /// <summary>
        /// to preserve object of the <see cref="NSConstants">NSConstants</see>
        /// </summary>
        public IEnumerable<JSONNSConstants> NSConstants { get; set; }

    }
}
