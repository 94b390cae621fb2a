namespace NepalSambat.Models.Api
{
    /// <summary>
    /// The envelope of every calendar API answer
    /// </summary>
    public class BaseResponseModel<T>
    {
        /// <summary>
        /// The payload type is chosen per endpoint, for example VersionData for the version check.
        /// </summary>
        public T Data { get; set; }
    }
}
