using System;

namespace NepalSambat.Exceptions
{
    /// <summary>
    /// The calendar service could not be reached; the message is shown to the user
    /// </summary>
    public class NoInternetConnectionException : Exception
    {
        /// <summary>
        /// Fixed English text whatever Language is set; it matches the English INTERNETERROR
        /// caption in the default constants.
        /// </summary>
        public NoInternetConnectionException() : base("Please check your internet connection to proceed.")
        {
        }
    }
}
