using System;

namespace NSLibrary.Interface
{
    /// <summary>
    /// A POJO class for the Days after the Start of the Particular day for the Given Month. This class has 
    /// Meta String and Date String in BS calendar in YYYY-MM-DD Format.
    /// </summary>
    public class NSCalculatedData
    {
        /// <summary>
        /// Meta information held as a String value per date
        /// </summary>
        public virtual String Meta { get; set; }

        /// <summary>
        /// A String in BSdapt format to hold the date value for the day matching Bikrama Era - Solar
        /// </summary>
        public virtual String Date { get; set; }

        /// <summary>
        /// Serialization Constructor for the Library
        /// </summary>
        public NSCalculatedData(){ }

        /// <summary>
        /// Date Constructor for setting Meta and Date Data
        /// </summary>
        /// <param name="meta"></param>
        /// <param name="dt"></param>
        public NSCalculatedData(String meta, String dt)
        {
            // Both strings are kept as passed, and null is accepted. The YYYY-MM-DD form named in
            // the class summary is not checked here.
            Meta = meta;
            Date = dt;
        }

    }
}
