using System;
using NepalSambat.Exceptions;
using NepalSambat.Models.Api;

namespace NepalSambat.Utilities
{
    public static class ResponseDataHandler<T>
    {
        /// <summary>
        /// The data of an API answer; no answer at all means the server could not be reached
        /// </summary>
        public static T GetResponseData(BaseResponseModel<T> response)
        {
            // No response at all is treated as no connection.
            if (response == null)
                throw new NoInternetConnectionException();
            // A response without data is a different error, so callers can tell the two cases
            // apart.
            if (response.Data == null)
                throw new InvalidOperationException("The calendar service answered without data.");
            return response.Data;
        }
    }
}
