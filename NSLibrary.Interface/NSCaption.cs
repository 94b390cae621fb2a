/*
 * Supplies UI caption strings in the chosen language by looking up each caption key in a
 * translation table and taking the entry at the language's integer value. The table defaults to
 * the shared NSConstants.CAPTIONS_DATA, but a constructor or a direct assignment can replace it
 * per instance. Every caption property calls GetValue on each read, so SetLanguage or a table swap
 * takes effect on the next read without rebuilding the object.
 */
using System.Collections.Generic;

namespace NSLibrary.Interface {
    public class NSCaption : CaptionData {
        /// <summary>
        /// Public and mutable: replacing it affects only this instance, while the default refers to
        /// the same table object that other default instances use.
        /// </summary>
        public IReadOnlyDictionary<NSConstants.Captions, string[]> InstanceCaptionData = NSConstants.CAPTIONS_DATA;
        /// <summary>
        /// Left at its default, this is the enum value numbered 0, so the parameterless constructor
        /// reads column 0 of each translation array.
        /// </summary>
        private NSConstants.NSLanguage Lang;

        public NSCaption() {
        }
        /// <summary>
        /// Uses the shared default table with the given language.
        /// </summary>
        public NSCaption(NSConstants.NSLanguage lang) {
            Lang = lang;
        }
        /// <summary>
        /// A null table here makes every later caption read throw, since GetValue calls TryGetValue
        /// on it.
        /// </summary>
        public NSCaption(NSConstants.NSLanguage lang, IReadOnlyDictionary<NSConstants.Captions, string[]> captions) {
            InstanceCaptionData = captions;
            Lang = lang;
        }

        /// <summary>
        /// Like the properties below, this reads through GetValue at access time rather than
        /// caching, so its text follows the current Lang.
        /// </summary>
        public override string Today => GetValue(NSConstants.Captions.TODAY);

        public override string Sunrise => GetValue(NSConstants.Captions.SUNRISE);

        public override string Sunset => GetValue(NSConstants.Captions.SUNSET);

        public override string Sunsign => GetValue(NSConstants.Captions.SUNSIGN);

        public override string Moonrise => GetValue(NSConstants.Captions.MOONRISE);

        public override string Moonset => GetValue(NSConstants.Captions.MOONSET);

        public override string Moonsign => GetValue(NSConstants.Captions.MOONSIGN);

        public override string Nakshatra => GetValue(NSConstants.Captions.NAKSHATRA);

        public override string Calendar => GetValue(NSConstants.Captions.CALENDAR);

        public override string Festivals => GetValue(NSConstants.Captions.FESTIVALS);

        public override string DateConverter => GetValue(NSConstants.Captions.DATECONVERTER);

        public override string MONTHEVENTS => GetValue(NSConstants.Captions.MONTHEVENTS);

        public override string Day => GetValue(NSConstants.Captions.DAY);

        public override string Tithi => GetValue(NSConstants.Captions.TITHI);

        public override string Month => GetValue(NSConstants.Captions.MONTH);

        public override string Year => GetValue(NSConstants.Captions.YEAR);

        public override string Paksha => GetValue(NSConstants.Captions.PAKSHA);

        public override string Convert => GetValue(NSConstants.Captions.CONVERT);

        public override string NepalSambat => GetValue(NSConstants.Captions.NEPALSAMBAT);

        public override string BikramSambat => GetValue(NSConstants.Captions.BIKRAMSAMBAT);

        public override string AnnoDomini => GetValue(NSConstants.Captions.ANNODOMINI);

        public override string Settings => GetValue(NSConstants.Captions.SETTINGS);

        public override string Notifications => GetValue(NSConstants.Captions.NOTIFICATIONS);

        public override string DarkMode => GetValue(NSConstants.Captions.DARKMODE);

        public override string LightMode => GetValue(NSConstants.Captions.LIGHTMODE);

        public override string Language => GetValue(NSConstants.Captions.LANGUAGE);

        public override string AboutUs => GetValue(NSConstants.Captions.ABOUTUS);

        public override string ToggleNotification => GetValue(NSConstants.Captions.TOGGLENOTIFICATION);

        public override string ToggleTheme => GetValue(NSConstants.Captions.TOGGLETHEME);

        public override string SelectLanguage => GetValue(NSConstants.Captions.SELECTLANGUAGE);

        public override string KnowApp => GetValue(NSConstants.Captions.KNOWAPP);

        public override string ThemePreferences => GetValue(NSConstants.Captions.THEMEPREFERENCES);

        public override string Light => GetValue(NSConstants.Captions.LIGHT);

        public override string Dark => GetValue(NSConstants.Captions.DARK);

        public override string Credits => GetValue(NSConstants.Captions.CREDITS);

        public override string BasedOn => GetValue(NSConstants.Captions.BASEDON);

        public override string SunRiseTime => GetValue(NSConstants.Captions.SUNRISETIME);

        public override string MoonRiseTime => GetValue(NSConstants.Captions.MOONRISETIME);

        public override string SunSetTime => GetValue(NSConstants.Captions.SUNSETTIME);

        public override string MoonSetTime => GetValue(NSConstants.Captions.MOONSETIME);

        public override string Disclaimer => GetValue(NSConstants.Captions.DISCLAIMER);

        public override string DisclaimerText => GetValue(NSConstants.Captions.DISCLAIMERTEXT);

        public override string Sun => GetValue(NSConstants.Captions.SUN);

        public override string Mon => GetValue(NSConstants.Captions.MON);

        public override string Tue => GetValue(NSConstants.Captions.TUE);

        public override string Wed => GetValue(NSConstants.Captions.WED);

        public override string Thu => GetValue(NSConstants.Captions.THU);

        public override string Fri => GetValue(NSConstants.Captions.FRI);

        public override string Sat => GetValue(NSConstants.Captions.SAT);

        public override string LanguagePreferences => GetValue(NSConstants.Captions.LANGUAGEPREFERENCES);

        public override string GenericError => GetValue(NSConstants.Captions.GENERICERROR);

        public override string GhadiPala => GetValue(NSConstants.Captions.GHADIPALA);

        public override string InternetError => GetValue(NSConstants.Captions.INTERNETERROR);

        public override string TryAgain => GetValue(NSConstants.Captions.TRYAGAIN);

        public override string NS => GetValue(NSConstants.Captions.NS);

        public override string AD => GetValue(NSConstants.Captions.AD);

        public override string BS => GetValue(NSConstants.Captions.BS);

        /// <summary>
        /// Till, DaysBefore and DaysAfter come from this caption table, separate from the
        /// NSConstants texts that DayEvent reads and JSONNSConstants writes.
        /// </summary>
        public override string Till => GetValue(NSConstants.Captions.TILL);

        public override string DaysBefore => GetValue(NSConstants.Captions.DAYSBEFORE);

        public override string DaysAfter => GetValue(NSConstants.Captions.DAYSAFTER);

        public override string LoadingLanguageData => GetValue(NSConstants.Captions.LOADINGLANGUAGEDATA);

        public override string LoadingCalendarData => GetValue(NSConstants.Captions.LOADINGCALENDARDATA);

        public override string Copied => GetValue(NSConstants.Captions.COPIED);

        public override string Cancel => GetValue(NSConstants.Captions.CANCEL);

        /// <summary>
        /// For example, with Lang at value 1 and a TODAY entry of three strings, Today returns the
        /// second string; an absent key returns an empty string.
        /// </summary>
        private string GetValue(NSConstants.Captions caption) {
            if (InstanceCaptionData.TryGetValue(caption, out var translations)) {
                // The array needs an entry for every language value in use; a shorter array throws
                // IndexOutOfRangeException here.
                return translations[(int)Lang];
            }
            return "";
        }

        /// <summary>
        /// Changing the language here needs no other refresh, because each caption property reads
        /// Lang anew.
        /// </summary>
        public void SetLanguage(NSConstants.NSLanguage language) {
            Lang = language;
        }
    }
}
