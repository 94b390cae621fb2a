namespace NSLibrary.Interface {
    /// <summary>
    /// The captions of the app in one language; <see cref="NSCaption"/> reads them from the constants.
    /// </summary>
    public class CaptionData {
        /// <summary>
        /// Every member is virtual, so a derived type can supply its text on read; a plain instance
        /// returns what was set.
        /// </summary>
        public virtual string Today { get; set; }
        public virtual string Sunrise { get; set; }
        public virtual string Sunset { get; set; }
        public virtual string Sunsign { get; set; }
        public virtual string Moonrise { get; set; }
        public virtual string Moonset { get; set; }
        public virtual string Moonsign { get; set; }
        public virtual string Nakshatra { get; set; }
        public virtual string Calendar { get; set; }
        public virtual string Festivals { get; set; }
        public virtual string DateConverter { get; set; }
        /// <summary>
        /// Keep this capitalised name as it stands; renaming it changes the member every caller
        /// binds to.
        /// </summary>
        public virtual string MONTHEVENTS { get; set; }
        public virtual string Day { get; set; }
        public virtual string Tithi { get; set; }
        public virtual string Month { get; set; }
        public virtual string Year { get; set; }
        public virtual string Paksha { get; set; }
        public virtual string Convert { get; set; }
        public virtual string NepalSambat { get; set; }
        public virtual string BikramSambat { get; set; }
        public virtual string AnnoDomini { get; set; }
        public virtual string Settings { get; set; }
        public virtual string Notifications { get; set; }
        public virtual string DarkMode { get; set; }
        public virtual string LightMode { get; set; }
        public virtual string Language { get; set; }
        public virtual string AboutUs { get; set; }
        public virtual string ToggleNotification { get; set; }
        public virtual string ToggleTheme { get; set; }
        public virtual string SelectLanguage { get; set; }
        public virtual string KnowApp { get; set; }
        public virtual string ThemePreferences { get; set; }
        public virtual string Light { get; set; }
        public virtual string Dark { get; set; }
        public virtual string Credits { get; set; }
        public virtual string BasedOn { get; set; }
        public virtual string SunRiseTime { get; set; }
        public virtual string MoonRiseTime { get; set; }
        public virtual string SunSetTime { get; set; }
        public virtual string MoonSetTime { get; set; }
        public virtual string Disclaimer { get; set; }
        public virtual string DisclaimerText { get; set; }
        /// <summary>
        /// Short weekday captions, Sunday through Saturday.
        /// </summary>
        public virtual string Sun { get; set; }
        public virtual string Mon { get; set; }
        public virtual string Tue { get; set; }
        public virtual string Wed { get; set; }
        public virtual string Thu { get; set; }
        public virtual string Fri { get; set; }
        public virtual string Sat { get; set; }
        public virtual string LanguagePreferences { get; set; }
        public virtual string GenericError { get; set; }
        /// <summary>
        /// Caption for the Ghati and Pala pair held in AstroCalendarData.
        /// </summary>
        public virtual string GhadiPala { get; set; }
        public virtual string InternetError { get; set; }
        public virtual string TryAgain { get; set; }
        /// <summary>
        /// Short labels for the three calendars, named like the NSCalendarType members.
        /// </summary>
        public virtual string NS { get; set; }
        public virtual string AD { get; set; }
        public virtual string BS { get; set; }
        public virtual string Till { get; set; }
        public virtual string DaysBefore { get; set; }
        public virtual string DaysAfter { get; set; }
        /// <summary>
        /// Status captions shown while language or calendar data loads.
        /// </summary>
        public virtual string LoadingLanguageData { get; set; }
        public virtual string LoadingCalendarData { get; set; }
        public virtual string Copied { get; set; }
        public virtual string Cancel { get; set; }
    }
}
