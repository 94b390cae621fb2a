/*
 * Gives the loading screen's four texts in each of the three languages, all read from the
 * library's CAPTIONS_DATA table. Each property calls LoadingText.Of with a caption key and the
 * language's number.
 */
using static NSLibrary.Interface.NSConstants;

namespace NepalSambat.Resx
{
    // The loading screen's texts, as the library's captions hold them (0 English, 1 Nepal Bhasa, 2 Nepali)
    static class LoadingText
    {
        /// <summary>
        /// The enum value cast to int is used as the array index. Adding a language therefore means
        /// adding an entry at its index in every caption's array.
        /// </summary>
        internal static string Of(Captions caption, int language) => CAPTIONS_DATA[caption][language];
    }

    public static class English
    {
        public static string LoadingLanguageDataMessage => LoadingText.Of(Captions.LOADINGLANGUAGEDATA, (int)NSLanguage.ENGLISH);
        public static string LoadingCalendarDataMessage => LoadingText.Of(Captions.LOADINGCALENDARDATA, (int)NSLanguage.ENGLISH);
        public static string ErrorMessage => LoadingText.Of(Captions.GENERICERROR, (int)NSLanguage.ENGLISH);
        public static string TryAgainMessage => LoadingText.Of(Captions.TRYAGAIN, (int)NSLanguage.ENGLISH);
    }

    /// <summary>
    /// The same four texts as English, read at Nepal Bhasa's index.
    /// </summary>
    public static class NepalBhasa
    {
        public static string LoadingLanguageDataMessage => LoadingText.Of(Captions.LOADINGLANGUAGEDATA, (int)NSLanguage.NEPAL_BHASA);
        public static string LoadingCalendarDataMessage => LoadingText.Of(Captions.LOADINGCALENDARDATA, (int)NSLanguage.NEPAL_BHASA);
        public static string ErrorMessage => LoadingText.Of(Captions.GENERICERROR, (int)NSLanguage.NEPAL_BHASA);
        public static string TryAgainMessage => LoadingText.Of(Captions.TRYAGAIN, (int)NSLanguage.NEPAL_BHASA);
    }

    /// <summary>
    /// The same four texts again, read at Nepali's index.
    /// </summary>
    public static class Nepali
    {
        public static string LoadingLanguageDataMessage => LoadingText.Of(Captions.LOADINGLANGUAGEDATA, (int)NSLanguage.NEPALI);
        public static string LoadingCalendarDataMessage => LoadingText.Of(Captions.LOADINGCALENDARDATA, (int)NSLanguage.NEPALI);
        public static string ErrorMessage => LoadingText.Of(Captions.GENERICERROR, (int)NSLanguage.NEPALI);
        public static string TryAgainMessage => LoadingText.Of(Captions.TRYAGAIN, (int)NSLanguage.NEPALI);
    }
}
