using static NSLibrary.Interface.NSConstants;

namespace NepalSambat.Resx
{
    // The loading screen's texts, as the library's captions hold them (0 English, 1 Nepal Bhasa, 2 Nepali)
    static class LoadingText
    {
        internal static string Of(Captions caption, int language) => CAPTIONS_DATA[caption][language];
    }

    public static class English
    {
        public static string LoadingLanguageDataMessage => LoadingText.Of(Captions.LOADINGLANGUAGEDATA, 0);
        public static string LoadingCalendarDataMessage => LoadingText.Of(Captions.LOADINGCALENDARDATA, 0);
        public static string ErrorMessage => LoadingText.Of(Captions.GENERICERROR, 0);
        public static string TryAgainMessage => LoadingText.Of(Captions.TRYAGAIN, 0);
    }

    public static class NepalBhasa
    {
        public static string LoadingLanguageDataMessage => LoadingText.Of(Captions.LOADINGLANGUAGEDATA, 1);
        public static string LoadingCalendarDataMessage => LoadingText.Of(Captions.LOADINGCALENDARDATA, 1);
        public static string ErrorMessage => LoadingText.Of(Captions.GENERICERROR, 1);
        public static string TryAgainMessage => LoadingText.Of(Captions.TRYAGAIN, 1);
    }

    public static class Nepali
    {
        public static string LoadingLanguageDataMessage => LoadingText.Of(Captions.LOADINGLANGUAGEDATA, 2);
        public static string LoadingCalendarDataMessage => LoadingText.Of(Captions.LOADINGCALENDARDATA, 2);
        public static string ErrorMessage => LoadingText.Of(Captions.GENERICERROR, 2);
        public static string TryAgainMessage => LoadingText.Of(Captions.TRYAGAIN, 2);
    }
}
