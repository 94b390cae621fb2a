namespace NepalSambat.Interface
{
    // A short message over the screen; each platform head registers its own with DependencyService
    public interface IToastMessage
    {
        /// <summary>
        /// Shows the text exactly as given; this interface adds no translation or formatting.
        /// </summary>
        void LongAlert(string message);
    }
}
