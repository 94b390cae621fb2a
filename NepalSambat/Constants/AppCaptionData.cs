using NepalSambat.Services;

namespace NepalSambat.Constants
{
    // The current language's captions that view models read without their AppCaptionData property
    public static class AppCaptionData
    {
        /// <summary>
        /// Each read goes through the shared service, so it returns the caption for the language
        /// current at the time of reading.
        /// </summary>
        public static string GenericError => NSCompositeService.GetInstance().AppCaptionData.GenericError;
        public static string Calendar => NSCompositeService.GetInstance().AppCaptionData.Calendar;
    }
}
