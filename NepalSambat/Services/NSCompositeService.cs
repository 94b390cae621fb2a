/*
 * Acts as the app's single entry point for calendar, caption and festival data. User choices live
 * in Xamarin.Essentials Preferences: language, theme, the reload flag, the constants JSON and the
 * constants version. Data queries go to a database-backed service or a network connector, and both
 * are rebuilt with the current language on every access. Caption and festival lookups parse the
 * stored constants JSON through CalculatedDateHelper, and the resulting captions are kept in
 * AppCaptionData and announced through MessagingCenter when a fetch replaces them. Two version
 * checks call the version endpoint: one compares the data version with a value kept in the blob
 * cache and invalidates the cache on a difference, the other refetches the constants when the
 * stored constants version differs.
 */
using NepalSambat.Constants;
using Akavache;
using Newtonsoft.Json;
using NepalSambat.Exceptions;
using NepalSambat.Models.Api;
using NSLibrary.Interface;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Sentry;
using Spiralogics.Core.Contracts;
using Spiralogics.Core.Repository;
using Spiralogics.Core.Services.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

using static NSLibrary.Interface.NSConstants;
using CalculatedDateHelper = NSLibrary.Interface.CalculatedDateHelper;

namespace NepalSambat.Services
{
    /// <summary>
    /// Singleton built on BaseService, from which it uses Cache and InvalidateCache. Only the today
    /// record and the current captions are held in memory. Every preference-backed property reads
    /// or writes storage on each access, so those values survive restarts and are never stale in
    /// this object. Callers obtain it only through GetInstance, because the constructor is private.
    /// </summary>
    public class NSCompositeService : BaseService
    {
        /// <summary>
        /// Created once in the constructor and kept for the lifetime of the singleton. It is used
        /// only by InvalidateCacheIfNeeded and StartSync to read the version endpoint; every other
        /// network call goes through a fresh NSConnectorService from apiService.
        /// </summary>
        private readonly IGenericRepository genericRepository;

        //just one lookup, this simplifies
        private static NSCompositeService instance;

        /// <summary>
        /// Backing field for Today. It holds the most recent day record set by FetchTodayData or by
        /// a cache hit in ShouldShowLoadingPage, and stays null until one of them succeeds. Nothing
        /// in this class writes it to storage, so it is lost when the process ends.
        /// </summary>
        private NSCalendarData today;
        /// <summary>
        /// Backing field for AppCaptionData. It is replaced by GetInstance, FetchCaptionData and
        /// GetNSConstantsAndUpdateCaptionData, and never cleared, so after the first GetInstance
        /// call it always holds the captions of some language.
        /// </summary>
        private CaptionData appCaptionData;

        /// <summary>
        /// Returns the shared instance and creates it on the first call. Every call, not just the
        /// first, reparses NSLanguageConstants and replaces AppCaptionData with the captions for
        /// the language now stored in preferences. So after the user switches language, the next
        /// GetInstance call already yields captions in the new language with no other refresh step.
        /// The price is one full parse of the constants JSON per call, which for the built-in
        /// default means the whole embedded document.
        /// </summary>
        public static NSCompositeService GetInstance()
        {
            // The private constructor makes this the only place an instance is created. The field
            // is never reset, so from then on the same object is returned for the rest of the
            // process.
            if (instance == null)
            {
                instance = new NSCompositeService();
            }

            // Language is stored as a plain int, and the cast to NSLanguage does no range check. A
            // stored value outside the enum's members reaches the helper unchanged, as an unnamed
            // enum value.
            NSLanguage language = (NSLanguage)instance.Language;

            // A new helper is built for each call and holds no constants until FillNSConstants
            // runs. The fill must come before any caption or festival query on it.
            CalculatedDateHelper helper = new CalculatedDateHelper();
            // Loads into the helper the JSON saved by GetNSConstantsAndUpdateCaptionData, or the
            // embedded default when that key has never been written. GetCaption on the next line
            // reads what was filled here.
            helper.FillNSConstants(instance.NSLanguageConstants);
            // Goes through the property setter, which only replaces the reference. Unlike
            // FetchCaptionData and GetNSConstantsAndUpdateCaptionData, no FetchLanguageSelectData
            // message is sent here, so subscribers are not told about this refresh.
            instance.AppCaptionData = helper.GetCaption(language);

            return instance;
        }

        /// <summary>
        /// The repository is built here once and reused by both version checks, unlike the two
        /// service properties below, which are rebuilt on every read.
        /// </summary>
        private NSCompositeService() : base(null)
        {
            this.genericRepository = new GenericRepository();
        }

        /// <summary>
        /// Expression-bodied, so every read builds a new NSDBDataService from the constants string
        /// and Language as they are at that moment. A language change or a constants refresh
        /// therefore takes effect on the next call without resetting anything, and no state carries
        /// over between calls through this property.
        /// </summary>
        private NSDBDataService dbService => new NSDBDataService(NSLanguageConstants, Language);
        /// <summary>
        /// Rebuilt on each read in the same way, but given only the current Language. ConvertDate,
        /// GetDropDownItems and GetNSConstantsAndUpdateCaptionData therefore each work with a fresh
        /// connector that reflects the language chosen at the moment of the call.
        /// </summary>
        private NSConnectorService apiService => new NSConnectorService(Language);

        #region Properties

        //user choices are stored in user prefs, bootup should take these into consideration.
        public bool ShouldReloadCarousel
        {
            // Reads the flag stored under ShouldReloadDailyPageOnAppear. A key that was never
            // written reads as false, so a fresh install does not request a reload until something
            // sets it.
            get
            {
                return Preferences.Get(PreferenceConstants.ShouldReloadDailyPageOnAppear, false);
            }
            // Writes straight through to Preferences with no in-memory copy, so the next get
            // returns this value at once and it persists across restarts.
            set
            {
                Preferences.Set(PreferenceConstants.ShouldReloadDailyPageOnAppear, value);
            }
        }

        /// <summary>
        /// Index of the selected language. The same value drives caption lookups, the database and
        /// connector services, GetLanguageString and the cache key built in ShouldShowLoadingPage,
        /// so changing it changes all of them together.
        /// </summary>
        public int Language
        {
            get
            {
                // Defaults to 0 when the key is unset, and GetLanguageString maps 0 to English.
                return Preferences.Get(PreferenceConstants.LanguagePreferenceConst, 0);
            }
            // No range check here: any int is stored. A value other than 0, 1 or 2 later makes
            // GetLanguageString throw KeyNotFoundException from the dictionary indexer, and it
            // also reaches the helper as an unnamed NSLanguage value.
            set
            {
                Preferences.Set(PreferenceConstants.LanguagePreferenceConst, value);
            }
        }

        /// <summary>
        /// Theme index, where GetThemeString maps 0 to Light and 1 to Dark.
        /// </summary>
        public int Theme
        {
            get
            {
                // Normalizes whatever is stored to 0 or 1. A stored 0 or a missing key reads as 0,
                // and any other value, for example 2 or -1, reads as 1. This mapping is what keeps
                // the two-entry lookup in GetThemeString from ever missing a key.
                return Preferences.Get(PreferenceConstants.ThemePreferenceConst, 0) != 0 ? 1 : 0;
            }
            set
            {
                // Stores the raw value without normalizing it. Setting 2 leaves 2 in storage while
                // the getter reports 1, and setting 0 is the only way to read back 0.
                Preferences.Set(PreferenceConstants.ThemePreferenceConst, value);
            }
        }

        /// <summary>
        /// The whole constants document as a JSON string, stored under a key equal to the property
        /// name. It feeds CalculatedDateHelper.FillNSConstants in GetInstance,
        /// GetNSConstantsAndUpdateCaptionData and the three list helpers, and it is passed to the
        /// constructor of each NSDBDataService.
        /// </summary>
        public string NSLanguageConstants
        {
            // Falls back to the embedded JSON when the key has never been written. Its top level
            // has three members. Captions maps each key, such as ABOUTUS, CALENDAR or TODAY, to
            // three strings, English first and then two Devanagari-script variants. OverideDates
            // is a list of records pairing Year, Month and Day with NSYear, NSMonth, NSDay, Paksha
            // and TithyType. Festivals is a list of records with CalenderType, Month, Day,
            // TithiType, HolidayIndicator and three long and short description pairs. The default
            // applies only until GetNSConstantsAndUpdateCaptionData stores server data under this
            // key.
            get
            {
                //any new changes in constants must be reflected in this default value
                return Preferences.Get(nameof(NSLanguageConstants), @"{
""Captions"": {
""ABOUTUS"": [
""About us"",
""जिमिगु खँ"",
""हाम्रो बारे""
],
""ANNODOMINI"": [
""AD- Anno Domini"",
""एन्नो डोमिनी"",
""एन्नो डोमिनी""
],
""BIKRAMSAMBAT"": [
""BS- Bikram Sambat"",
""विक्रम संवत"",
""विक्रम संवत""
],
""CALENDAR"": [
""Calendar"",
""तिथि पौ / नगुमां"",
""क्यालेन्डर""
],
""TOGGLETHEME"": [
""Change/Select your theme preference"",
""वातावरण छाने यानादिस "",
""वातावरण चयन गर्नुहोस्।""
],
""CONVERT"": [
""Convert"",
""हीकेगु"",
""परिवर्तन""
],
""DARKMODE"": [
""Dark Mode"",
""डार्क मोड "",
""डार्क मोड""
],
""DATECONVERTER"": [
""Date Converter"",
""न्हिल्याः हीकेगु"",
""मिति परिवर्तन""
],
""DAY"": [
""Day"",
""न्हि "",
""दिन""
],
""TITHI"": [
""Day"",
""तिथि"",
""तिथि""
],
""MONTHEVENTS"": [
""Events This Month"",
""थुगु लाया ज्याझ्वः"",
""यो महिनाको पर्वहरु""
],
""FESTIVALS"": [
""Festivals"",
""नखःचखः"",
""चाड पर्व""
],
""KNOWAPP"": [
""Know about the app"",
""आय्‌पया खँय् सीकेत"",
""एप बारे जान्नुहोस्""
],
""LANGUAGE"": [
""Language"",
""भाय्"",
""भाषा""
],
""MONTH"": [
""Month "",
""ला"",
""महिना""
],
""MOONRISE"": [
""Moonrise"",
""मिला लुइगु"",
""चन्द्र उदय""
],
""MOONSET"": [
""Moonset"",
""मिला बीगु"",
""चन्द्र अस्त""
],
""MOONSIGN"": [
""Moonsign"",
""मिला राशि"",
""चन्द्र राशि""
],
""NAKSHATRA"": [
""Nakshatra"",
""नक्षत्र"",
""नक्षत्र""
],
""NOTIFICATIONS"": [
""Notifications"",
""सुचं"",
""सूचनाहरु""
],
""NEPALSAMBAT"": [
""NS- Nepal Sambat"",
""नेपाल संवत"",
""नेपाल संवत""
],
""PAKSHA"": [
""Paksha"",
""पक्ष"",
""पक्ष""
],
""SELECTLANGUAGE"": [
""Select your preferred language"",
""थःत यःगु भाय् ल्ययादिसँ"",
""मनपरेको भाषा छनोट गर्नुहोस्।""
],
""SETTINGS"": [
""Settings"",
""ताःलाकेगु"",
""सेटिंग्स""
],
""SUNRISE"": [
""Sunrise"",
""निभाः लुइगु"",
""सूर्योदय""
],
""SUNSET"": [
""Sunset"",
""निभाः बीगु "",
""सूर्यास्त""
],
""SUNSIGN"": [
""Sunsign"",
""निभाः राशि"",
""सूर्य राशि""
],
""TODAY"": [
""Today"",
""थौं"",
""आज""
],
""TOGGLENOTIFICATION"": [
""Turn on and off the notification"",
""सुच चायेकेगु व तीगु"",
""सूचना अन/अफ गर्नुहोस्।""
],
""YEAR"": [
""Year"",
""दँ"",
""वर्ष""
],
""LIGHTMODE"": [
""Light Mode"",
""लाइट मोड"",
""लाइट मोड""
],
""THEMEPREFERENCES"": [
""Theme Preferences"",
""वातावरणीय प्राथमिकता"",
""वातावरणीय प्राथमिकता""
],
""LIGHT"": [
""Light"",
""लाइट"",
""लाइट""
],
""DARK"": [
""Dark"",
""डार्क"",
""डार्क""
],
""CREDITS"": [
""Credits"",
""कृतज्ञता"",
""कृतज्ञता""
],
""BASEDON"": [
""Based On"",
""आधारित्"",
""आधारित""
],
""SUNRISETIME"": [
""Sunrise Time"",
""निभाः लुइगु ई"",
""सूर्योदय समय""
],
""MOONRISETIME"": [
""Moonrise Time"",
""मिला लुइगु ई"",
""चन्द्र उदय समय""
],
""SUNSETTIME"": [
""Sunset Time"",
""निभाः बीगु ई"",
""सूर्यास्त समय""
],
""MOONSETIME"": [
""Moonset Time"",
""मिला बीगु ई"",
""चन्द्र अस्त समय""
],
""DISCLAIMERTEXT"": [
""The festivals listed here were calculated using the Nepal Sambat Algorithm based on Tithi. Based on Nepal Panchanga Nirnayak Bikas Samiti's notice, these festivals may be observed on a different day depending on community and individual traditions."",
""थन नखःचखःत नेपाल संवत एल्गोरिदमपाखें ल्याः स्वयातःगु तिथिया लिधंसाय् न्ह्यब्वया तःगु दु । नेपाल पञ्चाङ्ग निर्णायक विकास समितिया सुचंया लिधंसाकथं थ्व स्वयां पाक्क नखःचखः पर्व हनेगु परम्परा दुपिन्सं थःपिनि रीति परम्पराकथं हनादी फै ।"",
""यहाँ उल्लेखित चाडपर्वहरू नेपाल संवत एल्गोरिदमद्वारा गणना गरिएको तिथिमा आधारित छन् | नेपाल पञ्चाङ्ग निर्णायक विकास समितिको सूचनाको आधारमा यसभन्दा फरक दिन मनाउने परम्परा भएका व्यक्ति वा समुदायले आफ्नो परम्परा अनुसार चाडपर्व मनाउन सक्नेछन् ।""
],
""DISCLAIMER"": [
""Disclaimer"",
""हसना"",
""जानकारी""
],
""SUN"": [
""Sun"",
""आइत"",
""आइत""
],
""MON"": [
""Mon"",
""सोम"",
""सोम""
],
""TUE"": [
""Tue"",
""मंगल"",
""मंगल""
],
""WED"": [
""Wed"",
""बुध"",
""बुध""
],
""THU"": [
""Thu"",
""बिहि"",
""बिहि""
],
""FRI"": [
""Fri"",
""शुक्र"",
""शुक्र""
],
""SAT"": [
""Sat"",
""शनि"",
""शनि""
],
""LANGUAGEPREFERENCES"": [
""Language Preferences"",
""भाय् प्राथमिकता"",
""भाषा प्राथमिकता""
],
""GENERICERROR"": [
""Something went wrong. Please try again."",
""छुं द्वनाच्वन । हानं कुतः यानादिसँ ।"",
""केहि गलत भयो। फेरि प्रयास गर्नुहोस्।""
],
""INTERNETERROR"": [
""Please check your internet connection to proceed."",
""इन्टरनेट कनेक्सन चेक यानादिस"",
""अगाडि बढ्नको लागि कृपया आफ्नो इन्टरनेट जडान जाँच गर्नुहोस्।""
],
""TRYAGAIN"": [
""Try Again"",
""हानं कुतः यानादिसँ"",
""पुन: प्रयास गर्नुहोस्।""
],
""NS"": [
""NS"",
""ने.सं."",
""ने.सं.""
],
""AD"": [
""AD"",
""ए.डि."",
""ए.डि.""
],
""BS"": [
""BS"",
""वि.सं."",
""वि.सं.""
],
""TILL"": [
""Till"",
""तक"",
""सम्म""
],
""DAYSBEFORE"": [
""Days Before"",
""न्हु न्ह्य:"",
""दिन अघि""
],
""DAYSAFTER"": [
""Days After"",
""न्हु लिपा"",
""दिन पछि""
],
""LOADINGLANGUAGEDATA"": [
""Loading language data"",
""भाय् डाटा लोड जुयाच्वन"",
""भाषा लोड हुँदैछ""
],
""LOADINGCALENDARDATA"": [
""Loading calendar data"",
""नगुमां डाटा लोड जुयाच्वन"",
""क्यालेन्डर लोड हुँदैछ""
],
""COPIED"": [
""Copied"",
""कपि जुल"",
""कपि भयो""
],
""CANCEL"": [
""Cancel"",
""रद्द"",
""रद्द""
]
},
""OverideDates"": [
{
""Year"": 2021,
""Month"": 11,
""Day"": 4,
""NSYear"": 1141,
""NSDay"": 15,
""Paksha"": 2,
""NSMonth"": 12,
""TithyType"": 9
},
{
""Year"": 2022,
""Month"": 8,
""Day"": 2,
""NSYear"": 1142,
""NSDay"": 5,
""Paksha"": 1,
""NSMonth"": 10,
""TithyType"": 0
},
{
""Year"": 2022,
""Month"": 8,
""Day"": 3,
""NSYear"": 1142,
""NSDay"": 5,
""Paksha"": 1,
""NSMonth"": 10,
""TithyType"": 8
},
{
""Year"": 2022,
""Month"": 10,
""Day"": 30,
""NSYear"": 1142,
""NSDay"": 6,
""Paksha"": 1,
""NSMonth"": 1,
""TithyType"": 9
}
],
""Festivals"": [
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Mha Puja/ Nepal Sambat New Year/Goverdhan Puja"",
""FestivalShortDesc1"": ""Mha Puja"",
""FestivalDesc2"": ""म्हपुजा / नेपाल संवत न्हूदँ "",
""FestivalShortDesc2"": ""म्हपुजा "",
""FestivalDesc3"": ""गोवर्धन पूजा/गाईगोरु पूजा/म्हपुजा/नेपाल संवत नववर्ष"",
""FestivalShortDesc3"": ""गोवर्धन पूजा""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 2,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Bhai Tika / Kija Puja"",
""FestivalShortDesc1"": ""Bhai Tika "",
""FestivalDesc2"": ""किजा पुजा/भाई टिका"",
""FestivalShortDesc2"": ""किजा पुजा"",
""FestivalDesc3"": ""भाई टिका"",
""FestivalShortDesc3"": ""भाई टिका""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 3,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Laksmi Puja Bisarjan"",
""FestivalShortDesc1"": ""Laksmi Puja Bi."",
""FestivalDesc2"": ""लक्ष्मीद्यःया स्वां क्वकाये"",
""FestivalShortDesc2"": ""लक्ष्मीद्यःया. "",
""FestivalDesc3"": ""लक्ष्मी पूजा विसर्जन"",
""FestivalShortDesc3"": ""लक्ष्मी पूजा ब.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 5,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""World Independence Day"",
""FestivalShortDesc1"": ""World Independ."",
""FestivalDesc2"": ""विश्व स्वतन्त्रता दिवस"",
""FestivalShortDesc2"": ""विश्व स्वतन्त्."",
""FestivalDesc3"": ""विश्व स्वतन्त्रता दिवस"",
""FestivalShortDesc3"": ""विश्व स्वतन्त्.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 6,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Chhath Festival"",
""FestivalShortDesc1"": ""Chhath Fest."",
""FestivalDesc2"": ""छठ पर्व"",
""FestivalShortDesc2"": ""छठ पर्व"",
""FestivalDesc3"": ""छठ पर्व"",
""FestivalShortDesc3"": ""छठ पर्व""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 6,
""TithiType"": 9,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Chhath Festival"",
""FestivalShortDesc1"": ""Chhath Fest."",
""FestivalDesc2"": ""छठ पर्व"",
""FestivalShortDesc2"": ""छठ पर्व"",
""FestivalDesc3"": ""छठ पर्व"",
""FestivalShortDesc3"": ""छठ पर्व""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 7,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Mahaguru Falgunananda Day"",
""FestivalShortDesc1"": ""Mahaguru Falgu."",
""FestivalDesc2"": ""महागुरु फाल्गुनानन्द दिवस, यलय् कातिप्याखं सुरु ।"",
""FestivalShortDesc2"": ""महागुरु फाल्गु."",
""FestivalDesc3"": ""महागुरु फाल्गुनानन्द दिवस, ललितपुरमा कार्तिक नाच शुरु"",
""FestivalShortDesc3"": ""महागुरु फाल्गु.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Mukha: Astami"",
""FestivalShortDesc1"": ""Mukha: Astami"",
""FestivalDesc2"": ""मुख: अष्टमी"",
""FestivalShortDesc2"": ""मुख: अष्टमी"",
""FestivalDesc3"": ""मुख: अष्टमी"",
""FestivalShortDesc3"": ""मुख: अष्टमी""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 9,
""TithiType"": 9,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Maha Astami/ Balambhu Jatra"",
""FestivalShortDesc1"": ""Balambhu Jatra"",
""FestivalDesc2"": ""मुखः अस्तमि, बलम्बुया जात्रा, सक्वचंगु वनेगु ।"",
""FestivalShortDesc2"": ""मुखः अस्तमि"",
""FestivalDesc3"": ""महाअष्टमी/ बलम्बुमा जात्रा"",
""FestivalShortDesc3"": ""बलम्बुमा जा.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 10,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sankhadhar Day"",
""FestivalShortDesc1"": ""Sankhadhar Day"",
""FestivalDesc2"": ""शंखधर दिवस ।"",
""FestivalShortDesc2"": ""शंखधर दिवस"",
""FestivalDesc3"": ""शंखधर दिवस "",
""FestivalShortDesc3"": ""शंखधर दिवस ""
},
{
""CalenderType"": 1,
""Month"": 11,
""Day"": 14,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""World Diabetes Day"",
""FestivalShortDesc1"": ""World Diabetes."",
""FestivalDesc2"": ""विश्व मधुमेह दिवस ।"",
""FestivalShortDesc2"": ""विश्व मधुमेह द."",
""FestivalDesc3"": ""विश्व मधुमेह दिवस"",
""FestivalShortDesc3"": ""विश्व मधुमेह द.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 11,
""TithiType"": 8,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Haribodhani Ekadasi "",
""FestivalShortDesc1"": ""Haribodhani Ek."",
""FestivalDesc2"": ""हरिबोधिनी एकादसि"",
""FestivalShortDesc2"": ""हरिबोधिनी एकाद."",
""FestivalDesc3"": ""हरिबोधिनी एकादशी"",
""FestivalShortDesc3"": ""हरिबोधिनी एकाद.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Haribodhani Ekadasi "",
""FestivalShortDesc1"": ""Haribodhani Ek."",
""FestivalDesc2"": ""हरिबोधिनी एकादसि"",
""FestivalShortDesc2"": ""हरिबोधिनी एकाद."",
""FestivalDesc3"": ""हरिबोधिनी एकादशी"",
""FestivalShortDesc3"": ""हरिबोधिनी एकाद.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 12,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Changunarayan Mela"",
""FestivalShortDesc1"": ""Changunarayan. "",
""FestivalDesc2"": ""चांगुनारायण मेला"",
""FestivalShortDesc2"": ""चांगुनारायण मे."",
""FestivalDesc3"": ""चांगुनारायण मेला"",
""FestivalShortDesc3"": ""चांगुनारायण मे.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 14,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Baikuntha Chaturdashi"",
""FestivalShortDesc1"": ""Baikuntha Chat."",
""FestivalDesc2"": ""बैकुण्ठ चतुर्दशी"",
""FestivalShortDesc2"": ""बैकुण्ठ चतुर्द."",
""FestivalDesc3"": ""बैकुण्ठ चतुर्दशी"",
""FestivalShortDesc3"": ""बैकुण्ठ चतुर्दशी""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sakimila Purnima/ Guru Nanak Jayanti"",
""FestivalShortDesc1"": ""Guru Nanak Jay."",
""FestivalDesc2"": ""सकिमिला पुन्हि, गुरु नानक जयन्ति, चतुर्मास ब्रत क्वचाइगु"",
""FestivalShortDesc2"": ""सकिमिला पुन्हि"",
""FestivalDesc3"": ""सकिमिला पूर्णिमा, गुरु नानक जयन्ति, चतुर्मास व्रत समाप्त"",
""FestivalShortDesc3"": ""सकिमिला पूर्णि.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 16,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Thankot Jatra"",
""FestivalShortDesc1"": """",
""FestivalDesc2"": ""थक्वाः जात्रा"",
""FestivalShortDesc2"": ""थक्वाः जात्रा"",
""FestivalDesc3"": ""थानकोटमा जात्रा"",
""FestivalShortDesc3"": ""थानकोटमा जा.""
},
{
""CalenderType"": 1,
""Month"": 11,
""Day"": 20,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""International Children's Day"",
""FestivalShortDesc1"": ""Intl Children'"",
""FestivalDesc2"": ""अन्तर्राष्ट्रिय बाल दिवस"",
""FestivalShortDesc2"": """",
""FestivalDesc3"": ""अन्तर्राष्ट्रिय बाल दिवस"",
""FestivalShortDesc3"": """"
},
{
""CalenderType"": 1,
""Month"": 11,
""Day"": 21,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""World Television Day"",
""FestivalShortDesc1"": ""World Televisi."",
""FestivalDesc2"": ""विश्व टेलिभिजन दिवस"",
""FestivalShortDesc2"": ""विश्व टेलिभिजन."",
""FestivalDesc3"": ""विश्व टेलिभिजन दिवस"",
""FestivalShortDesc3"": ""विश्व टेलिभिजन.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 23,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Bhairav Astami"",
""FestivalShortDesc1"": ""Bhairav Astami"",
""FestivalDesc2"": ""भैरब अस्तमि"",
""FestivalShortDesc2"": ""भैरब अस्तमि"",
""FestivalDesc3"": ""भैरव अष्टमी"",
""FestivalShortDesc3"": ""भैरव अष्टमी""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Guheswari Jatra/ Utpatika Ekadasi"",
""FestivalShortDesc1"": ""Guheswari Ja."",
""FestivalDesc2"": ""गुह्येश्वरी जात्रा, उत्पतिका एकादसि"",
""FestivalShortDesc2"": ""गुह्येश्वरी जा."",
""FestivalDesc3"": ""गुह्येश्वरी जात्रा, उत्पतिका एकादशी"",
""FestivalShortDesc3"": ""गुह्येश्वरी जा.""
},
{
""CalenderType"": 1,
""Month"": 12,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""World AIDS Day"",
""FestivalShortDesc1"": ""World AIDS Day"",
""FestivalDesc2"": ""विश्व एड्स दिवस"",
""FestivalShortDesc2"": ""विश्व एड्स दिव."",
""FestivalDesc3"": ""विश्व एड्स दिवस"",
""FestivalShortDesc3"": """"
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 27,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Triveni Mela"",
""FestivalShortDesc1"": """",
""FestivalDesc2"": ""त्रिवेणी मेला"",
""FestivalShortDesc2"": """",
""FestivalDesc3"": "" त्रिवेणी मेला"",
""FestivalShortDesc3"": """"
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 28,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Luti Azima Gamay Taigu"",
""FestivalShortDesc1"": ""Luti Azima Gam."",
""FestivalDesc2"": ""लुति अजिमा गमय् तइगु"",
""FestivalShortDesc2"": ""लुति अजिमा गमय."",
""FestivalDesc3"": ""लुति अजिमा गमय् तइगु"",
""FestivalShortDesc3"": ""लुति अजिमा गमय.""
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Balachaturdashi"",
""FestivalShortDesc1"": ""Balachaturdasi"",
""FestivalDesc2"": ""बालाचःह्रे / बाला चतुर्दशी"",
""FestivalShortDesc2"": ""बालाचःह्रे"",
""FestivalDesc3"": ""बाला चतुर्दशी"",
""FestivalShortDesc3"": ""बाला चतुर्दशी""
},
{
""CalenderType"": 1,
""Month"": 12,
""Day"": 3,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""International Specially Abled Day"",
""FestivalShortDesc1"": """",
""FestivalDesc2"": ""अन्तर्राष्ट्रिय अपाङ्ग दिवस"",
""FestivalShortDesc2"": """",
""FestivalDesc3"": ""अन्तर्राष्ट्रिय अपाङ्ग दिवस"",
""FestivalShortDesc3"": """"
},
{
""CalenderType"": 0,
""Month"": 1,
""Day"": 30,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Luti Azima Jatra"",
""FestivalShortDesc1"": ""Luti Azima Jat."",
""FestivalDesc2"": ""लुति अजिमा जात्रा"",
""FestivalShortDesc2"": ""लुति अजिमा जात."",
""FestivalDesc3"": ""लुति अजिमा जात्रा"",
""FestivalShortDesc3"": ""लुति अजिमा जा.""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 3,
""TithiType"": 9,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Swayambhu Lal Shrestha Day"",
""FestivalShortDesc1"": ""Swayambhu Lal. "",
""FestivalDesc2"": ""स्वयम्भु लाल श्रेष्ठ बुन्हि"",
""FestivalShortDesc2"": ""स्वयम्भु लाल श."",
""FestivalDesc3"": ""स्वयम्भु लाल श्रेष्ठ जयन्ति"",
""FestivalShortDesc3"": ""स्वयम्भु लाल श.""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 4,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Nisthananda Day"",
""FestivalShortDesc1"": ""Nisthananda Da."",
""FestivalDesc2"": ""निष्ठानन्द बुन्हि"",
""FestivalShortDesc2"": ""निष्ठानन्द बुन."",
""FestivalDesc3"": ""निष्ठानन्द जयन्ति"",
""FestivalShortDesc3"": ""निष्ठानन्द जयन.""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 5,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Biwaha Panchami"",
""FestivalShortDesc1"": ""Biwaha Pancham."",
""FestivalDesc2"": ""विवाह पन्चमि"",
""FestivalShortDesc2"": ""विवाह पन्चमि"",
""FestivalDesc3"": ""विवाह पन्चमी"",
""FestivalShortDesc3"": ""विवाह पन्चमी""
},
{
""CalenderType"": 1,
""Month"": 12,
""Day"": 10,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Human Rights Day"",
""FestivalShortDesc1"": ""Human Rights D."",
""FestivalDesc2"": ""मानव अधिकार दिवस"",
""FestivalShortDesc2"": ""मानव अधिकार दि."",
""FestivalDesc3"": ""मानव अधिकार दिवस"",
""FestivalShortDesc3"": ""मानव अधिकार दि.""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Bakhunmada Astami"",
""FestivalShortDesc1"": ""Bakhunmada Ast."",
""FestivalDesc2"": ""बखुंमदः अस्तमि"",
""FestivalShortDesc2"": ""बखुंमदः अस्तमि"",
""FestivalDesc3"": ""बखुंमदः अष्टमी"",
""FestivalShortDesc3"": ""बखुंमदः अष्टमी""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 9,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Panga Vaishnavi Jatra"",
""FestivalShortDesc1"": ""Panga Vaishnav."",
""FestivalDesc2"": ""पांगाय् वैष्णवी द्यः जात्रा"",
""FestivalShortDesc2"": ""पांगाय् वैष्णव."",
""FestivalDesc3"": ""पांगामा वैष्णवी देवी जात्रा"",
""FestivalShortDesc3"": ""पांगामा वैष्णव.""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 10,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Kirtipur Indrayani Jatra"",
""FestivalShortDesc1"": ""Kirtipur Indra."",
""FestivalDesc2"": ""किपुली इन्द्रायणी जात्रा"",
""FestivalShortDesc2"": ""किपुली इन्द्रा."",
""FestivalDesc3"": ""कीर्तिपुरमा इन्द्रायणी जात्रा"",
""FestivalShortDesc3"": ""कीर्तिपुरमा इन.""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Mokshyada Ekadashi"",
""FestivalShortDesc1"": ""Mokshyada Ek."",
""FestivalDesc2"": ""मोक्षदा एकादसि"",
""FestivalShortDesc2"": ""मोक्षदा एकादसि"",
""FestivalDesc3"": ""मोक्षदा एकादशी"",
""FestivalShortDesc3"": ""मोक्षदा एकादशी""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Yomari Purnima, Udhauli Parva, Dhanya Purnima"",
""FestivalShortDesc1"": ""Yomari Purnima"",
""FestivalDesc2"": ""यःमरि पुन्हि, ज्यापु दिवस, उँधौली पर्व, धान्य पूर्णिमा"",
""FestivalShortDesc2"": ""यःमरि पुन्हि"",
""FestivalDesc3"": ""उधौली पर्व, धान्य पूर्णिमा, यःमरि पूर्णिमा"",
""FestivalShortDesc3"": ""उधौली पर्व""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 17,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Thechva Jatra"",
""FestivalShortDesc1"": ""Thechva Jatra"",
""FestivalDesc2"": ""थेच्व जात्रा"",
""FestivalShortDesc2"": ""थेच्व जात्रा"",
""FestivalDesc3"": ""थेच्व जात्रा"",
""FestivalShortDesc3"": ""थेच्व जात्रा""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 18,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Mahamanjushree Mela at Bhaktapur"",
""FestivalShortDesc1"": ""Mahamanjushree."",
""FestivalDesc2"": ""ख्वपय् ल्हासापाक्व महामन्जुश्री मेला"",
""FestivalShortDesc2"": ""ख्वपय् ल्हासाप."",
""FestivalDesc3"": ""भक्तपुरमा ल्हासापाक्व महामन्जुश्री मेला"",
""FestivalShortDesc3"": ""भक्तपुरमा ल्हा.""
},
{
""CalenderType"": 1,
""Month"": 12,
""Day"": 25,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Christmas"",
""FestivalShortDesc1"": ""Christmas"",
""FestivalDesc2"": ""क्रिसमस"",
""FestivalShortDesc2"": ""क्रिसमस"",
""FestivalDesc3"": ""क्रिसमस"",
""FestivalShortDesc3"": ""क्रिसमस""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 25,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Malakhwa Disi/ Sambar Udaya Day/ Sambarodaya Festival"",
""FestivalShortDesc1"": ""Sambarodaya Fe."",
""FestivalDesc2"": ""मालाख्वः दिसि (वज्रयान बौद्धया मूूपुजा), सम्बर उदय दिन, सम्बरोदय पर्व"",
""FestivalShortDesc2"": ""मालाख्वः दिसि "",
""FestivalDesc3"": ""मलाख्वा दिसी/ सम्बर उदय दिन/ सम्बरोदय पर्व"",
""FestivalShortDesc3"": ""सम्बर उदय दिन""
},
{
""CalenderType"": 2,
""Month"": 9,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Tamu Lhosar, Saphala Ekadashi"",
""FestivalShortDesc1"": ""Tamu Lhosar"",
""FestivalDesc2"": ""तमु ल्होसार, साफला एकादसि"",
""FestivalShortDesc2"": ""तमु ल्होसार"",
""FestivalDesc3"": ""तमु ल्होसार, साफला एकादसि"",
""FestivalShortDesc3"": ""तमु ल्होसार""
},
{
""CalenderType"": 0,
""Month"": 2,
""Day"": 28,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Chahrhe Puja/ Disi Charhe"",
""FestivalShortDesc1"": ""Chahrhe Puja"",
""FestivalDesc2"": ""चःह्रे पुजा, दिसि चःह्रे, तु मुइकेगु"",
""FestivalShortDesc2"": ""चःह्रे पुजा"",
""FestivalDesc3"": ""चःह्रे पूजा, दिसि चःह्रे"",
""FestivalShortDesc3"": ""चःह्रे पूजा""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Tol Lhosar"",
""FestivalShortDesc1"": ""Tol Lhosar"",
""FestivalDesc2"": ""तोल ल्होसार"",
""FestivalShortDesc2"": ""तोल ल्होसार"",
""FestivalDesc3"": ""तोल ल्होसार"",
""FestivalShortDesc3"": ""तोल ल्होसार""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Janaba: Dya: Nhawan"",
""FestivalShortDesc1"": ""Janaba: Dya: N."",
""FestivalDesc2"": ""जनबहाःद्यः न्हवं"",
""FestivalShortDesc2"": ""जनबहाःद्यः न्ह"",
""FestivalDesc3"": ""जनबहाःद्यः न्हवं"",
""FestivalShortDesc3"": ""जनबहाःद्यः न्ह.""
},
{
""CalenderType"": 2,
""Month"": 9,
""Day"": 27,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Prithvi Jayanti, National Unity Day"",
""FestivalShortDesc1"": ""Prithvi Jayanti"",
""FestivalDesc2"": ""पृथ्वी जयन्ती, राष्ट्रिय एकता दिवस"",
""FestivalShortDesc2"": ""पृथ्वी जयन्ती"",
""FestivalDesc3"": ""पृथ्वी जयन्ति, राष्ट्रिय एकता दिवस"",
""FestivalShortDesc3"": ""पृथ्वी जयन्ति""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Putrada Ekadasi"",
""FestivalShortDesc1"": ""Putrada Ekadas"",
""FestivalDesc2"": ""पुत्रदा एकादसि"",
""FestivalShortDesc2"": ""पुत्रदा एकादसि"",
""FestivalDesc3"": ""पुत्रदा एकादशी "",
""FestivalShortDesc3"": ""पुत्रदा एकादशी""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 12,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Musyaduli"",
""FestivalShortDesc1"": ""Musyaduli"",
""FestivalDesc2"": ""मुस्यादुलि"",
""FestivalShortDesc2"": ""मुस्यादुलि"",
""FestivalDesc3"": ""मुस्यादुलि"",
""FestivalShortDesc3"": ""मुस्यादुलि""
},
{
""CalenderType"": 2,
""Month"": 10,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Ghyu Chaku Sankranti, Maghe Sakranti, Maghi"",
""FestivalShortDesc1"": ""Ghyu Chaku San."",
""FestivalDesc2"": ""घ्यः चाकु संल्हू, माघे संक्रान्ति "",
""FestivalShortDesc2"": ""घ्यः चाकु संल्, माघे संक्रान्ति "",
""FestivalDesc3"": ""घ्यः चाकु संक्रान्ति, माघे संक्रान्ति "",
""FestivalShortDesc3"": ""घ्यः चाकु संक्, माघे संक्रान्ति .""
},
{
""CalenderType"": 2,
""Month"": 10,
""Day"": 2,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Earthquake Safety Day"",
""FestivalShortDesc1"": ""Earthquake Saf."",
""FestivalDesc2"": ""भूकम्प सुरक्षा दिवस"",
""FestivalShortDesc2"": ""भूकम्प सुरक्षा."",
""FestivalDesc3"": ""भूकम्प सुरक्षा दिवस"",
""FestivalShortDesc3"": ""भूकम्प सुरक्षा.""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Mila Purnima/ Swosthani Brata Prarambha"",
""FestivalShortDesc1"": ""Swosthani Brat."",
""FestivalDesc2"": ""मिला पुन्हि, स्वस्थानी ब्रत शुरु, चांगुनारां (हरिहरिहरि बाहन लोकेश्वर जात्रा), येँया लाय्‌कुली चाभारा तछ्याइगु"",
""FestivalShortDesc2"": ""मिला पुन्हि"",
""FestivalDesc3"": ""मिला पूर्णिमा/ स्वस्थानी व्रत शुरु"",
""FestivalShortDesc3"": ""स्वस्थानी व्रत.""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 16,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Bhaktapurs's Bhindya Jatra"",
""FestivalShortDesc1"": ""Bhaktapurs's B."",
""FestivalDesc2"": ""सिखंमू बहाःया प्वहेलापुजा भ्वय्, ख्वपय् भिन्द्यः जात्रा"",
""FestivalShortDesc2"": ""सिखंमू बहाःया."",
""FestivalDesc3"": ""भक्तपुरमा भीमसेन जात्रा"",
""FestivalShortDesc3"": ""भक्तपुरमा भीमस.""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 24,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Tebaha: Busadan"",
""FestivalShortDesc1"": ""Tebaha: Busada."",
""FestivalDesc2"": ""तेबहाः बुसादँ"",
""FestivalShortDesc2"": ""तेबहाः बुसादँ."",
""FestivalDesc3"": ""तेबहाः बुसादँ"",
""FestivalShortDesc3"": ""तेबहाः बुसादँ.""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Khatila Ekadasi"",
""FestivalShortDesc1"": ""Khatila Ek."",
""FestivalDesc2"": ""खतिला एकादसि"",
""FestivalShortDesc2"": ""खतिला एकादसि"",
""FestivalDesc3"": ""खतिला एकादशी "",
""FestivalShortDesc3"": ""खतिला एकादशी ""
},
{
""CalenderType"": 2,
""Month"": 10,
""Day"": 16,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Martyr's Day"",
""FestivalShortDesc1"": ""Martyr's Day"",
""FestivalDesc2"": ""शहिद दिवस"",
""FestivalShortDesc2"": ""शहिद दिवस"",
""FestivalDesc3"": ""शहिद दिवस"",
""FestivalShortDesc3"": ""शहिद दिवस""
},
{
""CalenderType"": 0,
""Month"": 3,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Lain Charhe"",
""FestivalShortDesc1"": ""Lain Charhe"",
""FestivalDesc2"": ""लैंचःह्रे"",
""FestivalShortDesc2"": ""लैंचःह्रे"",
""FestivalDesc3"": ""लैंचःह्रे"",
""FestivalShortDesc3"": ""लैंचःह्रे""
},
{
""CalenderType"": 0,
""Month"": 4,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Sonam Lhosar"",
""FestivalShortDesc1"": ""Sonam Lhosar"",
""FestivalDesc2"": ""सोनम ल्होसार"",
""FestivalShortDesc2"": ""सोनम ल्होसार"",
""FestivalDesc3"": ""सोनम ल्होसार"",
""FestivalShortDesc3"": ""सोनम ल्होसार""
},
{
""CalenderType"": 0,
""Month"": 4,
""Day"": 5,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Shreepanchami"",
""FestivalShortDesc1"": ""Shreepanchami"",
""FestivalDesc2"": ""श्रीपञ्चमी"",
""FestivalShortDesc2"": ""श्रीपञ्चमी"",
""FestivalDesc3"": ""श्रीपञ्चमी / बसन्त पन्चमी"",
""FestivalShortDesc3"": ""श्रीपञ्चमी ""
},
{
""CalenderType"": 0,
""Month"": 4,
""Day"": 7,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Achala Saptami"",
""FestivalShortDesc1"": ""Achala Saptami"",
""FestivalDesc2"": ""अचला सप्तमि, लगला चुयेके"",
""FestivalShortDesc2"": ""अचला सप्तमि"",
""FestivalDesc3"": ""अचला सप्तमी"",
""FestivalShortDesc3"": ""अचला सप्तमी""
},
{
""CalenderType"": 0,
""Month"": 4,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Bhimastami"",
""FestivalShortDesc1"": ""Bhimastami"",
""FestivalDesc2"": ""भिमास्तमि "",
""FestivalShortDesc2"": ""भिमास्तमि "",
""FestivalDesc3"": ""भिमाष्टमी"",
""FestivalShortDesc3"": ""भिमाष्टमी""
},
{
""CalenderType"": 0,
""Month"": 4,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Bhin Ekadashi"",
""FestivalShortDesc1"": ""Bhin Ekadashi"",
""FestivalDesc2"": ""भिं एकादशी"",
""FestivalShortDesc2"": ""भिं एकादशी"",
""FestivalDesc3"": ""ठूलो एकादशी"",
""FestivalShortDesc3"": ""ठूलो एकादशी""
},
{
""CalenderType"": 0,
""Month"": 4,
""Day"": 12,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sanyaduli"",
""FestivalShortDesc1"": ""Sanyaduli"",
""FestivalDesc2"": ""वँतु माघ खः जात्रा, सन्यादुलि"",
""FestivalShortDesc2"": ""वँतु माघ खः जा"",
""FestivalDesc3"": ""सन्यादुलि"",
""FestivalShortDesc3"": ""सन्यादुलि""
},
{
""CalenderType"": 1,
""Month"": 2,
""Day"": 14,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Valentine's day"",
""FestivalShortDesc1"": ""Valentine's da."",
""FestivalDesc2"": ""भ्यालेन्टाइन डे"",
""FestivalShortDesc2"": ""भ्यालेन्टाइन ड."",
""FestivalDesc3"": ""भ्यालेन्टाइन डे"",
""FestivalShortDesc3"": ""भ्यालेन्टाइन ड.""
},
{
""CalenderType"": 0,
""Month"": 4,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Swosthani Brata Samapti"",
""FestivalShortDesc1"": ""Swosthani Brat."",
""FestivalDesc2"": ""सि पुन्हि, स्वस्थानी व्रत समाप्ति, ख्वपदेय् आचाःगुथि"",
""FestivalShortDesc2"": ""सि पुन्हि"",
""FestivalDesc3"": ""स्वस्थानी व्रत समाप्ति"",
""FestivalShortDesc3"": ""स्वस्थानी व्रत.""
},
{
""CalenderType"": 2,
""Month"": 11,
""Day"": 7,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Democracy Day"",
""FestivalShortDesc1"": ""Democracy Day"",
""FestivalDesc2"": ""प्रजातन्त्र दिवस"",
""FestivalShortDesc2"": ""प्रजातन्त्र दि."",
""FestivalDesc3"": ""प्रजातन्त्र दिवस"",
""FestivalShortDesc3"": ""प्रजातन्त्र दि.""
},
{
""CalenderType"": 1,
""Month"": 2,
""Day"": 21,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""World Mother Language Day"",
""FestivalShortDesc1"": ""World Mother L."",
""FestivalDesc2"": ""विश्व मातृभाषा दिवस"",
""FestivalShortDesc2"": ""विश्व मातृभाषा."",
""FestivalDesc3"": ""विश्व मातृभाषा दिवस"",
""FestivalShortDesc3"": ""विश्व मातृभाषा.""
},
{
""CalenderType"": 0,
""Month"": 4,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Silachahre/ Maha Shivaratri"",
""FestivalShortDesc1"": ""Maha Shivaratri"",
""FestivalDesc2"": ""सिलाचःह्रे/ मुखः शिवरात्री"",
""FestivalShortDesc2"": ""सिलाचःह्रे"",
""FestivalDesc3"": ""सिलाचःह्रे / महा शिवरात्री"",
""FestivalShortDesc3"": ""महा शिवरात्री""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Gyalpo Lhosar"",
""FestivalShortDesc1"": ""Gyalpo Lhosar"",
""FestivalDesc2"": ""ग्याल्पो ल्होसार"",
""FestivalShortDesc2"": ""ग्याल्पो ल्होस."",
""FestivalDesc3"": ""ग्याल्पो ल्होसार"",
""FestivalShortDesc3"": ""ग्याल्पो ल्होस""
},
{
""CalenderType"": 1,
""Month"": 3,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""International Women's Day"",
""FestivalShortDesc1"": ""Intl Women's D."",
""FestivalDesc2"": ""अन्तर्राष्ट्रिय महिला दिवस"",
""FestivalShortDesc2"": ""अन्तर्राष्ट्रि."",
""FestivalDesc3"": ""अन्तर्राष्ट्रिय महिला दिवस"",
""FestivalShortDesc3"": ""अन्तर्राष्ट्रि""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Chira Swaigu"",
""FestivalShortDesc1"": ""Chira Swaigu"",
""FestivalDesc2"": ""चीर स्वाइगु, होलि शुरु"",
""FestivalShortDesc2"": ""चीर स्वाइगु"",
""FestivalDesc3"": ""चीर स्वाइगु, होलि शुरु"",
""FestivalShortDesc3"": ""चीर स्वाइगु""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 13,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Ye Dathupui Acha Guthi"",
""FestivalShortDesc1"": ""Ye Dathupui Ac."",
""FestivalDesc2"": ""येँ दथुपुइँ आचाःगुथि"",
""FestivalShortDesc2"": ""येँ दथुपुइँ आच."",
""FestivalDesc3"": ""येँ दथुपुइँ आचाःगुथि"",
""FestivalShortDesc3"": ""येँ दथुपुइँ आच.""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 14,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Holi "",
""FestivalShortDesc1"": ""Holi "",
""FestivalDesc2"": ""होलि पुन्हि, गुरुमापायात जा नकीगु, चीर क्वःथलीगु"",
""FestivalShortDesc2"": ""होलि पुन्हि"",
""FestivalDesc3"": ""होलि पूर्णिमा"",
""FestivalShortDesc3"": ""होलि पूर्णिमा""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Holi (Terai)"",
""FestivalShortDesc1"": ""Holi (Terai)"",
""FestivalDesc2"": ""तराइ होलि"",
""FestivalShortDesc2"": ""तराइ होलि"",
""FestivalDesc3"": ""तराइ होलि"",
""FestivalShortDesc3"": ""तराइ होलि""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 16,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Chankadhya Jatra"",
""FestivalShortDesc1"": ""Chankadhya Jat."",
""FestivalDesc2"": ""चकंद्यः जात्रा, नाला करुणामय न्हवं"",
""FestivalShortDesc2"": ""चकंद्यः जात्रा"",
""FestivalDesc3"": ""चकंद्यः जात्रा, नाला करुणामय न्हवं"",
""FestivalShortDesc3"": ""चकंद्यः जात्रा""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 17,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Chankadhya Wanjala"",
""FestivalShortDesc1"": ""Chankadhya Wan."",
""FestivalDesc2"": ""चकंद्यः वन्जला "",
""FestivalShortDesc2"": ""चकंद्यः वन्जला"",
""FestivalDesc3"": ""चकंद्यः वन्जला "",
""FestivalShortDesc3"": ""चकंद्यः वन्जला.""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 18,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Nala Karunamaya Jatra"",
""FestivalShortDesc1"": ""Nala Karunamay."",
""FestivalDesc2"": ""नाला करुणामय जात्रा "",
""FestivalShortDesc2"": ""नाला करुणामय ज."",
""FestivalDesc3"": ""नाला करुणामय जात्रा "",
""FestivalShortDesc3"": ""नाला करुणामय ज.""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 23,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sitala Astami"",
""FestivalShortDesc1"": ""Sitala Astami"",
""FestivalDesc2"": ""सितला अस्तमि, दुरुं च्याँय् च्याँय्, देय् आचाःगुथि"",
""FestivalShortDesc2"": ""सितला अस्तमि, "",
""FestivalDesc3"": ""सितला अष्टमी"",
""FestivalShortDesc3"": ""सितला अष्टमी""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 27,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Girija Prasad Joshi Day"",
""FestivalShortDesc1"": ""Girija Prasad."",
""FestivalDesc2"": ""गिरिजाप्रसाद जोशी बुन्हि"",
""FestivalShortDesc2"": ""गिरिजाप्रसाद ज."",
""FestivalDesc3"": ""गिरिजाप्रसाद जोशी जयन्ति"",
""FestivalShortDesc3"": ""गिरिजाप्रसाद ज.""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Paha Cha:rhe/ Pisach Chaturdashi"",
""FestivalShortDesc1"": ""Paha Cha:rhe"",
""FestivalDesc2"": ""पाहां चःह्रे / पासा चःह्रे, थिमिया आचाःगुथि / लुँमरि पिसाच गुथि / तिन्ख्यलय् द्यः ल्वाकीगु"",
""FestivalShortDesc2"": ""पाहां चःह्रे"",
""FestivalDesc3"": ""पाहां चःह्रे / पिशाच चतुर्दशी"",
""FestivalShortDesc3"": ""पाहां चःह्रे""
},
{
""CalenderType"": 0,
""Month"": 5,
""Day"": 30,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Ghode Jatra"",
""FestivalShortDesc1"": ""Ghode Jatra"",
""FestivalDesc2"": ""घोडा जात्रा"",
""FestivalShortDesc2"": ""घोडा जात्रा"",
""FestivalDesc3"": ""घोडा जात्रा"",
""FestivalShortDesc3"": ""घोडा जात्रा""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Chwabaha: Nhawan"",
""FestivalShortDesc1"": ""Chwabaha: Nhaw."",
""FestivalDesc2"": ""च्वबहाःद्यः न्हवं, असनय् द्यः ल्वाकीगु"",
""FestivalShortDesc2"": ""च्वबहाःद्यः न्"",
""FestivalDesc3"": ""च्वबहाःद्यः न्हवं, असनय् द्यः ल्वाकीगु"",
""FestivalShortDesc3"": ""च्वबहाःद्यः न्.""
},
{
""CalenderType"": 1,
""Month"": 4,
""Day"": 7,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""World Health Day"",
""FestivalShortDesc1"": ""World Health D."",
""FestivalDesc2"": ""विश्व स्वास्थ्य दिवस"",
""FestivalShortDesc2"": ""विश्व स्वास्थ्."",
""FestivalDesc3"": ""विश्व स्वास्थ्य दिवस"",
""FestivalShortDesc3"": ""विश्व स्वास्थ्.""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Chaitra Dashain/ Seto Machhendra Nath Rath Yatra"",
""FestivalShortDesc1"": ""Chaitra Dashai"",
""FestivalDesc2"": ""चैत्र दशैं, जनबहाःद्यः सालीगु"",
""FestivalShortDesc2"": ""चैत्र दशैं"",
""FestivalDesc3"": ""चैत्र दशैं / सेतो मच्छेन्द्र नाथ रथ यात्रा"",
""FestivalShortDesc3"": ""चैत्र दशैं ""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 9,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Ram Nawami"",
""FestivalShortDesc1"": ""Ram Nawami"",
""FestivalDesc2"": ""राम नःमि"",
""FestivalShortDesc2"": ""राम नःमि"",
""FestivalDesc3"": ""राम नवमी "",
""FestivalShortDesc3"": ""राम नवमी ""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Kamada Ekadashi"",
""FestivalShortDesc1"": ""Kamada Ekadash"",
""FestivalDesc2"": "" कामदा एकादसि"",
""FestivalShortDesc2"": "" कामदा एकादसि"",
""FestivalDesc3"": "" कामदा एकादशी "",
""FestivalShortDesc3"": ""कामदा एकादशी ""
},
{
""CalenderType"": 2,
""Month"": 1,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""BS New Year 2079/ Bisket Jatra"",
""FestivalShortDesc1"": ""Bisket Jatra"",
""FestivalDesc2"": ""बैशाख २०७९ शुरु, बिस्काः जात्रा, खायू संल्हू, सपन तीर्थ वनेगु"",
""FestivalShortDesc2"": ""बिस्काः जात्रा"",
""FestivalDesc3"": ""नयाँ वर्ष २०७९/ बिस्केट जात्रा"",
""FestivalShortDesc3"": ""बिस्केट जात्रा""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 14,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Manmayaju Jatra"",
""FestivalShortDesc1"": ""Manmayaju Jatra."",
""FestivalDesc2"": ""मनमय्‌जु जात्रा"",
""FestivalShortDesc2"": ""मनमय्‌जु जात्र"",
""FestivalDesc3"": ""मनमय्‌जु जात्रा"",
""FestivalShortDesc3"": ""मनमय्‌जु जा.""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Lhuti Purnima/ Balaju Baisdhara Mela"",
""FestivalShortDesc1"": ""Lhuti Purnima"",
""FestivalDesc2"": ""ल्हुति पुन्हि, दोलखा करुणामय न्हवं, नामसंगीतिया मू न्हि, येँ दथुपुइँ आचाःगुथि"",
""FestivalShortDesc2"": ""ल्हुति पुन्हि"",
""FestivalDesc3"": ""ल्हुति पूर्णिमा / बालाजु बाइसधारा मेला"",
""FestivalShortDesc3"": ""ल्हुति पूर्णि.""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 16,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Dolakha Karunamaya Saligu/ Bungdya: Nhawan"",
""FestivalShortDesc1"": ""Bungdya: Nhawa"",
""FestivalDesc2"": ""बुंगद्यः न्हवं, दोलखा करुणमय सालीगु, म्हय्‌पिद्यः जात्रा, नरः तिसा पुखू मेला"",
""FestivalShortDesc2"": ""बुंगद्यः न्हवं"",
""FestivalDesc3"": ""बुंगद्यः न्हवं, दोलखा करुणमय सालीगु, म्हय्‌पिद्यः जात्रा, गहनापोखरी जात्रा"",
""FestivalShortDesc3"": ""बुंगद्यः न्हवं""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 18,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sankhu Jatra"",
""FestivalShortDesc1"": ""Sankhu Jatra"",
""FestivalDesc2"": ""सक्व याः"",
""FestivalShortDesc2"": ""सक्व याः"",
""FestivalDesc3"": ""साँखु जात्रा"",
""FestivalShortDesc3"": ""साँखु जात्रा""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 19,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sakwa Twacha Tiya Jatra"",
""FestivalShortDesc1"": ""Sakwa Twacha T."",
""FestivalDesc2"": ""सक्वय् त्वाःचा तियाः जात्रा"",
""FestivalShortDesc2"": ""सक्वय् त्वाःचा."",
""FestivalDesc3"": ""सक्वय् त्वाःचा तियाः जात्रा"",
""FestivalShortDesc3"": ""सक्वय् त्वाःचा.""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 21,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Baghdwar Mela"",
""FestivalShortDesc1"": ""Baghdwar Mela"",
""FestivalDesc2"": ""धिनाच्व सिपूच्व मेला /वाकद्वार मेला"",
""FestivalShortDesc2"": ""धिनाच्व सिपूच्."",
""FestivalDesc3"": ""वाकद्वार मेला "",
""FestivalShortDesc3"": ""वाकद्वार मेला ""
},
{
""CalenderType"": 2,
""Month"": 1,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Democracy Day"",
""FestivalShortDesc1"": ""Democracy Day"",
""FestivalDesc2"": ""लोकतन्त्र दिवस"",
""FestivalShortDesc2"": ""लोकतन्त्र दिवस"",
""FestivalDesc3"": ""लोकतन्त्र दिवस"",
""FestivalShortDesc3"": ""लोकतन्त्र दिवस""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Baruthini Ekadashi "",
""FestivalShortDesc1"": ""Baruthini Ek."",
""FestivalDesc2"": ""बरुथिनि एकादसि"",
""FestivalShortDesc2"": ""बरुथिनि एकादसि"",
""FestivalDesc3"": ""बरुथिनि एकादशी"",
""FestivalShortDesc3"": ""बरुथिनि एकादशी""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Matati Charhe"",
""FestivalShortDesc1"": ""Matati Charhe"",
""FestivalDesc2"": ""माताति चःह्रे"",
""FestivalShortDesc2"": ""माताति चःह्रे"",
""FestivalDesc3"": ""माताति चःह्रे"",
""FestivalShortDesc3"": ""माताति चःह्रे""
},
{
""CalenderType"": 0,
""Month"": 6,
""Day"": 30,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Mother's Day"",
""FestivalShortDesc1"": ""Mother's Day"",
""FestivalDesc2"": ""मांया ख्वाः स्वयेगु । येँ क्वःने पुइँ आचाःगुथि"",
""FestivalShortDesc2"": ""मांया ख्वाः स्."",
""FestivalDesc3"": ""आमाको मुख हेर्ने"",
""FestivalShortDesc3"": ""आमाको मुख हर्.""
},
{
""CalenderType"": 1,
""Month"": 5,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Labor Day"",
""FestivalShortDesc1"": ""Labor Day"",
""FestivalDesc2"": ""बुंगद्यः रथय् तइगु, योगवीर सिंह बुन्हि, पाःलाःबि (पलाँसया पु) त्वनेगु, मजदुर दिवस, "",
""FestivalShortDesc2"": ""बुंगद्यः रथय्."",
""FestivalDesc3"": ""मजदुर दिवस"",
""FestivalShortDesc3"": ""मजदुर दिवस""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 3,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Akshya Tritiya"",
""FestivalShortDesc1"": ""Akshya Tritiya"",
""FestivalDesc2"": ""अक्षय तृतिया, लुभु महालक्ष्मी व भैरब जात्रा"",
""FestivalShortDesc2"": ""अक्षय तृतिया"",
""FestivalDesc3"": ""अक्षय तृतिया"",
""FestivalShortDesc3"": ""अक्षय तृतिया""
},
{
""CalenderType"": 2,
""Month"": 1,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Law day"",
""FestivalShortDesc1"": ""Law day"",
""FestivalDesc2"": ""कानून दिवस"",
""FestivalShortDesc2"": ""कानून दिवस"",
""FestivalDesc3"": ""कानून दिवस"",
""FestivalShortDesc3"": ""कानून दिवस""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 10,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Prem Bahadur Kasa: Day"",
""FestivalShortDesc1"": ""Prem Bahadur K."",
""FestivalDesc2"": ""प्रेम बहादुर कसाः बुन्हि"",
""FestivalShortDesc2"": ""प्रेम बहादुर क."",
""FestivalDesc3"": ""प्रेम बहादुर कसाः जयन्ति"",
""FestivalShortDesc3"": ""प्रेम बहादुर क.""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Mohini Ekadashi"",
""FestivalShortDesc1"": ""Mohini Ek."",
""FestivalDesc2"": ""मोहिनी एकदसि"",
""FestivalShortDesc2"": ""मोहिनी एकदसि"",
""FestivalDesc3"": ""मोहिनी एकदशी"",
""FestivalShortDesc3"": ""मोहिनी एकदशी""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 14,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Dharmaditya Dharmacharya Day"",
""FestivalShortDesc1"": ""Dharmaditya Dh."",
""FestivalDesc2"": ""धर्मादित्य धर्माचार्य बुन्हि"",
""FestivalShortDesc2"": ""धर्मादित्य धर्."",
""FestivalDesc3"": ""धर्मादित्य धर्माचार्य जयन्ति"",
""FestivalShortDesc3"": ""धर्मादित्य धर्.""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Buddha Jayanti "",
""FestivalShortDesc1"": ""Buddha Jayanti"",
""FestivalDesc2"": ""स्वांयाः पुन्हि, २५६६ औं बुद्ध जयन्ति"",
""FestivalShortDesc2"": ""स्वांयाः पु."",
""FestivalDesc3"": ""बुद्ध जयन्ति"",
""FestivalShortDesc3"": ""बुद्ध जयन्ति""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 25,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Nepal Lipi Guthi Anniversary"",
""FestivalShortDesc1"": ""Nepal Lipi Gut."",
""FestivalDesc2"": ""नेपाललिपि गुथि बुन्हि"",
""FestivalShortDesc2"": ""नेपाललिपि गुथि."",
""FestivalDesc3"": ""नेपाललिपि गुथि जयन्ति"",
""FestivalShortDesc3"": ""नेपाललिपि गुथि.""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Chittadhar Day"",
""FestivalShortDesc1"": ""Chittadhar Day"",
""FestivalDesc2"": ""चित्तधर बुन्हि"",
""FestivalShortDesc2"": ""चित्तधर बुन्हि"",
""FestivalDesc3"": ""चित्तधर जयन्ति"",
""FestivalShortDesc3"": ""चित्तधर जयन्ति""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sithi Cha:rhe"",
""FestivalShortDesc1"": ""Sithi Cha:rhe"",
""FestivalDesc2"": ""सिथि चःह्रे"",
""FestivalShortDesc2"": ""सिथि चःह्रे"",
""FestivalDesc3"": ""सिथि चःह्रे"",
""FestivalShortDesc3"": ""सिथि चःह्रे""
},
{
""CalenderType"": 0,
""Month"": 7,
""Day"": 30,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Kayangukala Guthi of Sikhanmu Baha"",
""FestivalShortDesc1"": ""Sikhanmu Gu."",
""FestivalDesc2"": ""सिखंमू बहाःया कय्‌गूकाला गुथि"",
""FestivalShortDesc2"": ""सिखंमू बहाःया."",
""FestivalDesc3"": ""सिखंमू बहाःको कय्‌गूकाला गुथि"",
""FestivalShortDesc3"": ""सिखंमूको गुथि""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Gosainkunda Mela"",
""FestivalShortDesc1"": ""Gosainkunda Me."",
""FestivalDesc2"": ""दशहरा स्नानारम्भ, थिमी करुणामय न्हवं, सिलु (गोसाइकुण्ड) मेला"",
""FestivalShortDesc2"": ""दशहरा स्नानारम."",
""FestivalDesc3"": ""दशहरा स्नानारम्भ, गोसाइकुण्ड मेला"",
""FestivalShortDesc3"": ""दशहरा स्नानारम""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 2,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Buddhist Sage Mahapragya Day"",
""FestivalShortDesc1"": ""Buddhist Sage. "",
""FestivalDesc2"": ""बौद्धऋषि महाप्रज्ञा बुन्हि"",
""FestivalShortDesc2"": ""बौद्धऋषि महाप्."",
""FestivalDesc3"": ""बौद्धऋषि महाप्रज्ञा जयन्ति"",
""FestivalShortDesc3"": ""बौद्धऋषि महाप्.""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 3,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Anniversary of Bajracharya Study Board"",
""FestivalShortDesc1"": """",
""FestivalDesc2"": ""सिथिद्यः न्हवं, बज्राचार्य अध्ययन मन्डलया"",
""FestivalShortDesc2"": ""सिथिद्यः न्हवं"",
""FestivalDesc3"": ""बज्राचार्य अध्ययन मन्डल जयन्ति"",
""FestivalShortDesc3"": ""बज्राचार्य अध्.""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 5,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Siddhicharan Day"",
""FestivalShortDesc1"": ""Siddhicharan D."",
""FestivalDesc2"": ""सिद्धिचरण बुन्हि"",
""FestivalShortDesc2"": ""सिद्धिचरण बु."",
""FestivalDesc3"": ""सिद्धिचरण जयन्ति"",
""FestivalShortDesc3"": ""सिद्धिचरण जयन्.""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 6,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Kumar Khasti/ Siithi Nakha"",
""FestivalShortDesc1"": ""Siithi Nakha"",
""FestivalDesc2"": ""सिथिनखः, कुमार खस्थि, ख्वपय् चण्डी भैरब जात्रा"",
""FestivalShortDesc2"": ""सिथिनख:"",
""FestivalDesc3"": ""कुमार षष्ठी, सिथिनखः "",
""FestivalShortDesc3"": ""कुमार षष्ठी""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 6,
""TithiType"": 8,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sithidya: Jatra"",
""FestivalShortDesc1"": ""Sithidya: Jatra"",
""FestivalDesc2"": ""सिथिद्यः जात्रा"",
""FestivalShortDesc2"": ""सिथिद्यः जात्रा"",
""FestivalDesc3"": ""सिथिद्यः जात्रा"",
""FestivalShortDesc3"": ""सिथिद्यः जात्रा""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 10,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Guru Padmasambhava Jayanti"",
""FestivalShortDesc1"": ""Guru Padmasamb."",
""FestivalDesc2"": ""गुरु पद्मसंभव जयन्ति"",
""FestivalShortDesc2"": ""गुरु पद्मसंभव. "",
""FestivalDesc3"": ""गुरु पद्मसंभव जयन्ति"",
""FestivalShortDesc3"": ""गुरु पद्मसंभव. ""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Nirjala Ekadashi"",
""FestivalShortDesc1"": ""Nirjala Ek."",
""FestivalDesc2"": ""निर्जला एकदशी"",
""FestivalShortDesc2"": ""निर्जला एकदशी"",
""FestivalDesc3"": ""निर्जला एकदशी"",
""FestivalShortDesc3"": ""निर्जला एकदशी""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 13,
""TithiType"": 9,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Calligrapher Hemraj Shakya Day"",
""FestivalShortDesc1"": """",
""FestivalDesc2"": ""लिपिविज्ञ हेमराज शाक्य बुन्हि"",
""FestivalShortDesc2"": ""लिपिविज्ञ हेमर."",
""FestivalDesc3"": ""लिपिविज्ञ हेमराज शाक्य जयन्ति"",
""FestivalShortDesc3"": ""लिपिविज्ञ हेमर.""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Panauti Jatra"",
""FestivalShortDesc1"": ""Pauanuti Jatra"",
""FestivalDesc2"": ""ज्याः पुन्हि (दकलय् ताःहाकःगु न्हि), पनौति जात्रा"",
""FestivalShortDesc2"": ""ज्याः पुन्हि"",
""FestivalDesc3"": ""पनौति जात्रा"",
""FestivalShortDesc3"": ""पनौति जात्रा""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 23,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Bhalbhal Astami"",
""FestivalShortDesc1"": ""Bhalbhal Astami"",
""FestivalDesc2"": ""भलभल अस्तमि, ग्वलय् त्रिशुलय् मचातियाः जात्रा"",
""FestivalShortDesc2"": ""भलभल अस्तमि"",
""FestivalDesc3"": ""भलभल अष्टमी"",
""FestivalShortDesc3"": ""भलभल अष्टमी""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Yogini Ekadashi"",
""FestivalShortDesc1"": ""Yogini Ekadashi"",
""FestivalDesc2"": ""योगिनी एकादसि"",
""FestivalShortDesc2"": ""योगिनी एकादसि"",
""FestivalDesc3"": ""योगिनी एकादशी"",
""FestivalShortDesc3"": ""योगिनी एकादशी""
},
{
""CalenderType"": 0,
""Month"": 8,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Dilla Cha:rhe"",
""FestivalShortDesc1"": ""Dilla Cha:rhe"",
""FestivalDesc2"": ""दिला चःह्रे"",
""FestivalShortDesc2"": ""दिला चःह्रे"",
""FestivalDesc3"": ""दिला चःह्रे"",
""FestivalShortDesc3"": ""दिला चःह्रे""
},
{
""CalenderType"": 2,
""Month"": 3,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""National Paddy Day"",
""FestivalShortDesc1"": ""National Paddy."",
""FestivalDesc2"": ""राष्ट्रिय धान दिवस"",
""FestivalShortDesc2"": ""राष्ट्रिय धान. "",
""FestivalDesc3"": ""राष्ट्रिय धान दिवस"",
""FestivalShortDesc3"": ""राष्ट्रिय धान. ""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 2,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Jagannath Rath Jatra"",
""FestivalShortDesc1"": ""Jagannath Rath."",
""FestivalDesc2"": ""जगन्नाथ रथ जात्रा"",
""FestivalShortDesc2"": ""जगन्नाथ रथ जा."",
""FestivalDesc3"": ""जगन्नाथ रथ जात्रा"",
""FestivalShortDesc3"": ""जगन्नाथ रथ जा.""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 7,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Pashupati Gangamai Jatra"",
""FestivalShortDesc1"": ""Gangamai Jatra"",
""FestivalDesc2"": ""येँ भिन्द्यः बुसादँ, ग्वलय् गंगामाइ जात्रा"",
""FestivalShortDesc2"": ""येँ भिन्द्यः ब."",
""FestivalDesc3"": ""पशुपतिमा गंगामाइ जात्रा"",
""FestivalShortDesc3"": ""पशुपतिमा गंगाम.""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Harishayani Ekadashi"",
""FestivalShortDesc1"": ""Harishayani Ek."",
""FestivalDesc2"": ""हरिशयनी एकादसि"",
""FestivalShortDesc2"": ""हरिशयनी एकादसि"",
""FestivalDesc3"": ""हरिशयनी एकादशी "",
""FestivalShortDesc3"": ""हरिशयनी एकादशी""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 12,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Motilakshmi Upasika Day"",
""FestivalShortDesc1"": ""Motilakshmi Up."",
""FestivalDesc2"": ""मोतिलक्ष्मी उपासिका बुन्हि"",
""FestivalShortDesc2"": ""मोतिलक्ष्मी उप."",
""FestivalDesc3"": ""मोतिलक्ष्मी उपासिका जयन्ति"",
""FestivalShortDesc3"": ""मोतिलक्ष्मी उप.""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Guru Purnima"",
""FestivalShortDesc1"": ""Guru Purnima"",
""FestivalDesc2"": ""गुरु पुन्हि, शाक्यमुनि बुद्ध (प्रथम) धर्मचक्र प्रवर्तन दिवस"",
""FestivalShortDesc2"": ""गुरु पुन्हि"",
""FestivalDesc3"": ""गुरु पूर्णिमा, शाक्यमुनि बुद्ध (प्रथम) धर्मचक्र प्रवर्तन दिवस"",
""FestivalShortDesc3"": ""गुरु पूर्णिमा""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 15,
""TithiType"": 9,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Guru Purnima"",
""FestivalShortDesc1"": ""Guru Purnima"",
""FestivalDesc2"": ""गुरु पुन्हि, शाक्यमुनि बुद्ध (प्रथम) धर्मचक्र प्रवर्तन दिवस"",
""FestivalShortDesc2"": ""गुरु पुन्हि"",
""FestivalDesc3"": ""गुरु पूर्णिमा, शाक्यमुनि बुद्ध (प्रथम) धर्मचक्र प्रवर्तन दिवस"",
""FestivalShortDesc3"": ""गुरु पूर्णिमा""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 23,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Buddhaastami"",
""FestivalShortDesc1"": ""Buddhaastami"",
""FestivalDesc2"": ""बुद्धाअस्तमि"",
""FestivalShortDesc2"": ""बुद्धाअस्तमि"",
""FestivalDesc3"": ""बुद्धाअष्टमी"",
""FestivalShortDesc3"": ""बुद्धाअष्टमी""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 24,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Jatra at Pashupati "",
""FestivalShortDesc1"": ""Jatra at Pashu."",
""FestivalDesc2"": ""ग्वलय् जात्रा"",
""FestivalShortDesc2"": ""ग्वलय् जात्रा"",
""FestivalDesc3"": ""पशुपतिमा जात्रा"",
""FestivalShortDesc3"": ""पशुपतिमा जा.""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 27,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Nakwa: Disi"",
""FestivalShortDesc1"": ""Nakwa: Disi"",
""FestivalDesc2"": ""नक्‍वाः दिसि"",
""FestivalShortDesc2"": ""नक्‍वाः दिसि"",
""FestivalDesc3"": ""नक्‍वाः दिसि"",
""FestivalShortDesc3"": ""नक्‍वाः दिसि""
},
{
""CalenderType"": 0,
""Month"": 9,
""Day"": 28,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Gathamuga: Cha:rhe"",
""FestivalShortDesc1"": ""Gathamuga: Cha"",
""FestivalDesc2"": ""गथांमुगः चःह्रे"",
""FestivalShortDesc2"": ""गथांमुगः चःह्र"",
""FestivalDesc3"": ""गथांमुगः चःह्रे / घन्टाकर्ण"",
""FestivalShortDesc3"": ""गथांमुगः चःह्र""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Gunla Dharma Prarambha"",
""FestivalShortDesc1"": ""Gunla Dharma P."",
""FestivalDesc2"": ""गुंला धर्मारम्भ"",
""FestivalShortDesc2"": ""गुंला धर्मारम्."",
""FestivalDesc3"": ""गुंला धर्मारम्भ"",
""FestivalShortDesc3"": ""गुंला धर्मारम्.""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 5,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Naag Panchami"",
""FestivalShortDesc1"": ""Naag Panchami"",
""FestivalDesc2"": ""नाग पन्चमि "",
""FestivalShortDesc2"": ""नाग पन्चमि "",
""FestivalDesc3"": ""नाग पञ्‍चमी"",
""FestivalShortDesc3"": ""नाग पञ्‍चमी""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Durwa Astami"",
""FestivalShortDesc1"": ""Durwa Astami"",
""FestivalDesc2"": ""यल पन्जरां, सिलु वनेगु, दुर्वाअष्टमी"",
""FestivalShortDesc2"": ""यल पन्जरां"",
""FestivalDesc3"": ""दुर्वाअष्टमी"",
""FestivalShortDesc3"": ""दुर्वाअष्टमी""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Putrada Ekadashi"",
""FestivalShortDesc1"": ""Putrada Ek."",
""FestivalDesc2"": ""पुत्रदा एकादसि"",
""FestivalShortDesc2"": ""पुत्रदा एकादसि"",
""FestivalDesc3"": ""पुत्रदा एकादशी"",
""FestivalShortDesc3"": ""पुत्रदा एकादशी""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 12,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Bahidya: Bwaye"",
""FestivalShortDesc1"": ""Bahidya: Bwaye"",
""FestivalDesc2"": ""बहीद्यः ब्वये"",
""FestivalShortDesc2"": ""बहीद्यः ब्वये"",
""FestivalDesc3"": ""बहीद्यः ब्वये"",
""FestivalShortDesc3"": ""बहीद्यः ब्वये""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Janai Purnima / Rakshavandhan/ Gai Jatra"",
""FestivalShortDesc1"": ""Janai Purnima"",
""FestivalDesc2"": ""गुंपुन्हि, शहिद शुक्रराज शास्त्री बुन्हि, सक्वय् मणिचुड मेला, जनै पूर्णिमा, सापारु, बहिद्यः स्वः वनेगु"",
""FestivalShortDesc2"": ""गुंपुन्हि"",
""FestivalDesc3"": "" जनै पूर्णिमा, शहिद शुक्रराज शास्त्री जयन्ति, साँखुमा मणिचूड मेला/ रक्षा बन्धन, गाईजात्रा"",
""FestivalShortDesc3"": "" जनै पूर्णिमा""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 18,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Yala Mataya:"",
""FestivalShortDesc1"": ""Yala Mataya:"",
""FestivalDesc2"": ""यल मतयाः"",
""FestivalShortDesc2"": ""यल मतयाः"",
""FestivalDesc3"": ""यल मतयाः"",
""FestivalShortDesc3"": ""यल मतयाः""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 23,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Shree Krishna Janmastami / Gaura Parwa"",
""FestivalShortDesc1"": ""Shree Krishna"",
""FestivalDesc2"": ""श्री कृष्ण जन्माष्टमी/गौरा पर्व"",
""FestivalShortDesc2"": ""श्री कृष्ण जन्."",
""FestivalDesc3"": ""श्री कृष्ण जन्माष्टमी/गौरा पर्व"",
""FestivalShortDesc3"": ""श्री कृष्ण जन्.""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 24,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Lalitpur Bhimsen Jatra"",
""FestivalShortDesc1"": ""Bhimsen Jatra"",
""FestivalDesc2"": ""यल भिन्द्यः जात्रा"",
""FestivalShortDesc2"": ""यल भिन्द्यः जा."",
""FestivalDesc3"": ""ललितपुर भीमसेन जात्रा"",
""FestivalShortDesc3"": ""ललितपुर भीमसेन.""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Ajaa Ekadashi"",
""FestivalShortDesc1"": ""Ajaa Ekadashi"",
""FestivalDesc2"": ""अजा एकादसि"",
""FestivalShortDesc2"": ""अजा एकादसि"",
""FestivalDesc3"": ""अजा एकादशी"",
""FestivalShortDesc3"": ""अजा एकादशी""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 28,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Yen Panjaraa"",
""FestivalShortDesc1"": ""Yen Panjaraa"",
""FestivalDesc2"": ""येँ पन्जरां"",
""FestivalShortDesc2"": ""येँ पन्जरां"",
""FestivalDesc3"": ""येँ पन्चदान"",
""FestivalShortDesc3"": ""येँ पन्चदान""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Jugah Cha:rhe"",
""FestivalShortDesc1"": ""Jugah Cha:rhe"",
""FestivalDesc2"": ""जुगः चःह्रे, सत्य युगया प्रारम्भ, पन्जरां द्यः क्वकायेगु"",
""FestivalShortDesc2"": ""जुगः चःह्रे"",
""FestivalDesc3"": ""जुगः चःह्रे, सत्ययुग प्रारम्भ"",
""FestivalShortDesc3"": ""जुगः चःह्रे, स""
},
{
""CalenderType"": 0,
""Month"": 10,
""Day"": 30,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Father's Day"",
""FestivalShortDesc1"": ""Father's Day"",
""FestivalDesc2"": ""अबुया ख्वाः स्वयेगु/ कुशे औंसी "",
""FestivalShortDesc2"": ""अबुया ख्वाः स्."",
""FestivalDesc3"": ""कुशे औंसी / बुबाको मुख हेर्ने दिन/ गोकर्ण मेला"",
""FestivalShortDesc3"": ""कुशे औंसी ""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Gunla Dharma Samapti"",
""FestivalShortDesc1"": ""Gunla Dharma S."",
""FestivalDesc2"": ""गुंला धर्म समाप्ति, पारु भ्वय्, यंलासेवा न्ह्याइगु"",
""FestivalShortDesc2"": ""गुंला धर्म सम."",
""FestivalDesc3"": ""गुंला धर्म समाप्ति"",
""FestivalShortDesc3"": ""गुंला धर्म समा.""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 3,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Teej "",
""FestivalShortDesc1"": ""Teej "",
""FestivalDesc2"": ""हरितालिका तीज"",
""FestivalShortDesc2"": ""हरितालिका तीज"",
""FestivalDesc3"": ""हरितालिका तीज"",
""FestivalShortDesc3"": ""हरितालिका तीज""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 4,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Ganesh Chauthi"",
""FestivalShortDesc1"": ""Ganesh Chauthi"",
""FestivalDesc2"": ""चथाः, गणेश चौथि"",
""FestivalShortDesc2"": ""चथा:"",
""FestivalDesc3"": ""गणेश चौथि"",
""FestivalShortDesc3"": ""गणेश चौथि""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 5,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Rishi Panchami"",
""FestivalShortDesc1"": ""Rishi Panchami"",
""FestivalDesc2"": ""ऋषि पञ्‍चमी"",
""FestivalShortDesc2"": ""ऋषि पञ्‍चमी"",
""FestivalDesc3"": ""ऋषि पञ्‍चमी"",
""FestivalShortDesc3"": ""ऋषि पञ्‍चमी""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 7,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Mangalkunda mela at Bhaktapur"",
""FestivalShortDesc1"": ""MangalKunda Me."",
""FestivalDesc2"": ""ख्वपय् मङ्गलकुण्ड मेला, नेवाः देय् दबूया बुन्हि"",
""FestivalShortDesc2"": ""मङ्गलकुण्ड मेला"",
""FestivalDesc3"": ""भक्तपुरको मंगल कुण्ड मेला"",
""FestivalShortDesc3"": ""मंगल कुण्ड मेला""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Kaya Astami"",
""FestivalShortDesc1"": ""Kaya Astami"",
""FestivalDesc2"": ""कायाः अस्तमि"",
""FestivalShortDesc2"": ""कायाः अस्तमि"",
""FestivalDesc3"": ""कायाः अष्‍टमी"",
""FestivalShortDesc3"": ""कायाः अष्‍टमी""
},
{
""CalenderType"": 2,
""Month"": 5,
""Day"": 22,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Civil Service Day"",
""FestivalShortDesc1"": ""Civil Service. "",
""FestivalDesc2"": ""यःसिं थने, उपाकू वने, येँयाः न्ह्याइगु, निजामती सेवा दिवस"",
""FestivalShortDesc2"": ""यःसिं थने"",
""FestivalDesc3"": ""निजामती सेवा दिवस"",
""FestivalShortDesc3"": ""निजामती सेवा द.""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 14,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Indra Jatra"",
""FestivalShortDesc1"": ""Indra Jatra"",
""FestivalDesc2"": ""क्वःने याः, इन्द्र जात्रा"",
""FestivalShortDesc2"": ""क्वःने याः"",
""FestivalDesc3"": ""इन्द्र जात्रा"",
""FestivalShortDesc3"": ""इन्द्र जात्रा""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Yenya: Punhi"",
""FestivalShortDesc1"": ""Yenya: Punhi"",
""FestivalDesc2"": ""येँयाः पुन्हि, थःने याः"",
""FestivalShortDesc2"": ""येँयाः पुन्हि"",
""FestivalDesc3"": ""येँयाः पूर्णिमा"",
""FestivalShortDesc3"": ""येँयाः पूर्णिम""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 16,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sohra Shraddha Prarambha"",
""FestivalShortDesc1"": ""Sohra Shraddha"",
""FestivalDesc2"": ""सोह्र श्राद्ध शुरु, यलय् पुन्चलिभुजा छायेगु"",
""FestivalShortDesc2"": ""सोह्र श्राद्ध. "",
""FestivalDesc3"": ""सोह्र श्राद्ध शुरु"",
""FestivalShortDesc3"": ""सोह्र श्राद्ध ""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 17,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Siddhidas Day"",
""FestivalShortDesc1"": ""Siddhidas Day"",
""FestivalDesc2"": ""सिद्धिदास बुन्हि"",
""FestivalShortDesc2"": ""सिद्धिदास बु."",
""FestivalDesc3"": ""सिद्धिदास जयन्ति"",
""FestivalShortDesc3"": ""सिद्धिदास जयन्.""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 18,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Gaatila Guthi"",
""FestivalShortDesc1"": ""Gaatila Guthi"",
""FestivalDesc2"": ""यःसिं क्वःथलीगु, बसन्धरा ब्रत धलं दनेगु, गातिला गुथि, नानिचा याः"",
""FestivalShortDesc2"": ""यःसिं क्वःथली."",
""FestivalDesc3"": ""गातिला गुथि / नानिचा याः / इन्द्रजात्रा समापन"",
""FestivalShortDesc3"": ""गातिला गुथि ""
},
{
""CalenderType"": 2,
""Month"": 6,
""Day"": 3,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Constitution Day"",
""FestivalShortDesc1"": ""Constitution D."",
""FestivalDesc2"": ""संविधान दिवस"",
""FestivalShortDesc2"": ""संविधान दिवस"",
""FestivalDesc3"": ""संविधान दिवस"",
""FestivalShortDesc3"": ""संविधान दिवस""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Indira Ekadashi"",
""FestivalShortDesc1"": ""Indira Ek."",
""FestivalDesc2"": ""इन्दिरा एकादसि"",
""FestivalShortDesc2"": ""इन्दिरा एकादसि"",
""FestivalDesc3"": ""इन्दिरा एकादशी"",
""FestivalShortDesc3"": ""इन्दिरा एकादशी""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 27,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Pharping Harishankar Jatra"",
""FestivalShortDesc1"": ""Pharping Haris."",
""FestivalDesc2"": ""फर्पिङ्ग हरिशंकर जात्रा"",
""FestivalShortDesc2"": ""फर्पिङ्ग हरिशं"",
""FestivalDesc3"": ""फर्पिङ्ग हरिशंकर जात्रा"",
""FestivalShortDesc3"": ""फर्पिङ्ग हरिशं.""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Na:Laswana Cha:rhe"",
""FestivalShortDesc1"": ""Na:Laswana Cha."",
""FestivalDesc2"": ""नःलास्वना चःह्रे"",
""FestivalShortDesc2"": ""नःलास्वना चःह्."",
""FestivalDesc3"": ""नःलास्वना चःह्रे"",
""FestivalShortDesc3"": ""नःलास्वना चःह्.""
},
{
""CalenderType"": 0,
""Month"": 11,
""Day"": 30,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Sohra Shraddha Samapti"",
""FestivalShortDesc1"": ""Sohra Shraddha."",
""FestivalDesc2"": ""पितृविसर्जन/ सोह्र श्राद्ध समाप्ति"",
""FestivalShortDesc2"": ""पितृविसर्जन"",
""FestivalDesc3"": ""सोह्र श्राद्ध समाप्ति"",
""FestivalShortDesc3"": ""सोह्र श्राद्ध. ""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 1,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Ghatasthapana"",
""FestivalShortDesc1"": ""Ghatasthapana"",
""FestivalDesc2"": ""नःलास्वने/ घटस्थापना/ नवरात्र आरम्भ"",
""FestivalShortDesc2"": ""नःलास्वने"",
""FestivalDesc3"": ""घटस्थापना / नवरात्र आरम्भ"",
""FestivalShortDesc3"": ""घटस्थापना ""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 4,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Khokana Siddhikali Jatra Prarambha"",
""FestivalShortDesc1"": ""Khokana Siddhi."",
""FestivalDesc2"": ""खोकना सिद्धिकाली जात्रा शुरु"",
""FestivalShortDesc2"": ""खोकना सिद्धिका."",
""FestivalDesc3"": ""खोकना सिद्धिकाली जात्रा शुरु"",
""FestivalShortDesc3"": ""खोकना सिद्धिका""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 5,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Pachali Bhairava Jatra"",
""FestivalShortDesc1"": ""Pachali Bhaira."",
""FestivalDesc2"": ""पचिंमह्रः, पचलि भैरब जात्रा, ख्वनाया मूजात्रा"",
""FestivalShortDesc2"": ""पचिंमह्रः"",
""FestivalDesc3"": ""पचलि भैरव जात्रा"",
""FestivalShortDesc3"": ""पचलि भैरव जा.""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 7,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Fulpati"",
""FestivalShortDesc1"": ""Fulpati"",
""FestivalDesc2"": ""फुलपाति, म्वःनी छसराभू"",
""FestivalShortDesc2"": ""फुलपाति"",
""FestivalDesc3"": ""फुलपाति"",
""FestivalShortDesc3"": ""फुलपाति""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 8,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Maha Asthami"",
""FestivalShortDesc1"": ""Maha Asthami"",
""FestivalDesc2"": ""कूछि भ्वय्, महाष्टमी, थापं"",
""FestivalShortDesc2"": ""कूछि भ्वय्"",
""FestivalDesc3"": ""महाष्टमी"",
""FestivalShortDesc3"": ""महाष्टमी""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 9,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Maha Naumi"",
""FestivalShortDesc1"": ""Maha Naumi"",
""FestivalDesc2"": ""स्याक्वत्याक्व (सयेके फक्व त्याक्व), महानवमी"",
""FestivalShortDesc2"": "" महानवमी"",
""FestivalDesc3"": "" महानवमी"",
""FestivalShortDesc3"": "" महानवमी""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 10,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Bijaya Dashami"",
""FestivalShortDesc1"": ""Bijaya Dashami"",
""FestivalDesc2"": ""चालं (वाः चाल), विजया दशमी"",
""FestivalShortDesc2"": ""विजया दशमी"",
""FestivalDesc3"": ""विजया दशमी"",
""FestivalShortDesc3"": ""विजया दशमी""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 11,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Annapurna Jatra"",
""FestivalShortDesc1"": ""Annapurna Jatr."",
""FestivalDesc2"": ""अन्नपूर्ण जात्रा, असं चालं"",
""FestivalShortDesc2"": ""अन्नपूर्ण जा."",
""FestivalDesc3"": ""अन्नपूर्ण जात्रा"",
""FestivalShortDesc3"": ""अन्नपूर्ण जा.""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 12,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Asambhulu Dya: Jatra"",
""FestivalShortDesc1"": ""Asambhulu Dya:"",
""FestivalDesc2"": ""असंभुलु द्यः जात्रा"",
""FestivalShortDesc2"": ""असंभुलु द्यः ज."",
""FestivalDesc3"": ""असंभुलु द्यः जात्रा"",
""FestivalShortDesc3"": ""असंभुलु द्यः ज""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 14,
""TithiType"": 9,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Siighah Yaa"",
""FestivalShortDesc1"": ""Siighah Yaa"",
""FestivalDesc2"": ""श्रीघः याः"",
""FestivalShortDesc2"": ""श्रीघः याः"",
""FestivalDesc3"": ""श्रीघः याः"",
""FestivalShortDesc3"": ""श्रीघः याः""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 15,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Kojagrat Purnima"",
""FestivalShortDesc1"": ""Kojagrat Purni"",
""FestivalDesc2"": ""कतिं पुन्हि/ कोजाग्रत पूर्णिमा व्रत/आलमत च्याकेगु"",
""FestivalShortDesc2"": ""कतिं पुन्हि"",
""FestivalDesc3"": ""कोजाग्रत पूर्णिमा व्रत"",
""FestivalShortDesc3"": ""कोजाग्रत पूर्ण""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 17,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Narayan Jatra at Hadigaun"",
""FestivalShortDesc1"": ""Narayan Jatra."",
""FestivalDesc2"": ""नरलय् नारांद्यः जात्रा"",
""FestivalShortDesc2"": ""नरलय् नारांद्य."",
""FestivalDesc3"": ""हाँडिगाउँमा नारायण जात्रा"",
""FestivalShortDesc3"": ""हाँडिगाउँमा ना""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 26,
""TithiType"": 0,
""HolidayIndicator"": 0,
""FestivalDesc1"": ""Rama Ekadasi"",
""FestivalShortDesc1"": ""Rama Ekadasi"",
""FestivalDesc2"": ""रमा एकादसि"",
""FestivalShortDesc2"": ""रमा एकादसि"",
""FestivalDesc3"": ""रमा एकादशी"",
""FestivalShortDesc3"": ""रमा एकादशी""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 28,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Kaag Tihar / Kwo Puja"",
""FestivalShortDesc1"": ""Kaag Tihar "",
""FestivalDesc2"": ""क्‍व: पुजा/जगतसुन्दर बुन्हि"",
""FestivalShortDesc2"": ""क्‍व: पुजा"",
""FestivalDesc3"": ""काग तिहार"",
""FestivalShortDesc3"": ""काग तिहार""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 29,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Kukur Tihar / Khicha Puja"",
""FestivalShortDesc1"": ""Kukur Tihar"",
""FestivalDesc2"": ""खिचा पुजा/स्वन्ति चःह्रे"",
""FestivalShortDesc2"": ""खिचा पुजा"",
""FestivalDesc3"": ""कुकुर तिहार"",
""FestivalShortDesc3"": ""कुकुर तिहार""
},
{
""CalenderType"": 0,
""Month"": 12,
""Day"": 30,
""TithiType"": 0,
""HolidayIndicator"": 1,
""FestivalDesc1"": ""Laxmi Puja"",
""FestivalShortDesc1"": ""Laxmi Puja"",
""FestivalDesc2"": ""लक्ष्मी पुजा"",
""FestivalShortDesc2"": ""लक्ष्मी पुजा"",
""FestivalDesc3"": ""लक्ष्मी पूजा"",
""FestivalShortDesc3"": ""लक्ष्मी पूजा""
}
]
}");
            }
            // Stores the string exactly as given, with no parsing or validation. The next
            // GetInstance or list-helper call parses it, so whatever is written here becomes the
            // source for every caption and festival lookup and for every new database service.
            set
            {
                Preferences.Set(nameof(NSLanguageConstants), value);
            }
        }

        #endregion

        //it will break in case language indexing changes
        public string GetLanguageString()
        {
            // Builds the lookup table on each call and indexes it with the stored Language: 0
            // gives English, 1 gives नेपालभाषा and 2 gives नेपाली. Dictionary's indexer throws
            // KeyNotFoundException for a missing key rather than returning a default, so any other
            // stored value makes this method throw.
            return new Dictionary<int, string>()
            {
                { 0 , "English" },
                { 1 , "नेपालभाषा" },
                { 2 , "नेपाली" },
            }[Language];
        }

        public string GetThemeString()
        {
            // Indexed by Theme, whose getter only yields 0 or 1, so this lookup always finds its
            // key. A stored 0 gives Light and any other stored value gives Dark.
            return new Dictionary<int, string>()
            {
                { 0 , "Light" },
                { 1 , "Dark" },
            }[Theme];
        }

        /// <summary>
        /// In-memory holder for the current day's record. It is not persisted, and it stays null
        /// until FetchTodayData or a cache hit in ShouldShowLoadingPage sets it.
        /// </summary>
        public NSCalendarData Today
        {
            get
            {
                return today;
            }
            // Plain assignment with no notification. Readers see the new record only the next time
            // they read the property.
            set
            {
                today = value;
            }
        }

        /// <summary>
        /// The captions currently in use, replaced as a whole reference each time and never merged.
        /// Listeners learn of a change only through the FetchLanguageSelectData message sent by the
        /// two fetch methods, because this setter sends nothing.
        /// </summary>
        public CaptionData AppCaptionData
        {
            get
            {
                return appCaptionData;
            }
            set
            {
                appCaptionData = value;
            }
        }

        /// <summary>
        /// The last constants version accepted by StartSync, persisted under a key equal to the
        /// property name. It is written only after a constants fetch has completed, so a failed
        /// fetch leaves the old value in place and the next StartSync tries again.
        /// </summary>
        public string ConstantsVersion
        {
            get
            {
                // Reads an empty string when the key was never written. StartSync has a dedicated
                // switch case for that value, which always fetches the constants.
                return Preferences.Get(nameof(ConstantsVersion), "");
            }
            // Stores the value without comparison or validation. StartSync writes here only after
            // GetNSConstantsAndUpdateCaptionData has returned.
            set
            {
                Preferences.Set(nameof(ConstantsVersion), value);
            }
        }

        #region Public Methods
        /// <summary>
        /// Loads captions through a database service built for the current language, makes them the
        /// current captions, then posts FetchLanguageSelectData so subscribers can redraw. The
        /// assignment comes before the message, so a subscriber that reads AppCaptionData in its
        /// handler sees the new captions. If the load throws, neither the field nor any message is
        /// touched and the exception reaches the caller.
        /// </summary>
        public async Task<CaptionData> FetchCaptionData()
        {
            CaptionData captions = await dbService.FetchCaptionData();
            AppCaptionData = captions;
            // Sender is this instance and the int payload is always 0. Subscribers therefore need
            // to be registered for the sender type NSCompositeService and payload type int to
            // receive it.
            MessagingCenter.Send<NSCompositeService, int>(this, MessagingConstant.FetchLanguageSelectData, 0);

            return captions;
        }

        /// <summary>
        /// Pass-through to a database service built with the current constants and language.
        /// shouldPreCache defaults to false and is handed on unchanged, and the result is not
        /// cached here.
        /// </summary>
        public async Task<MonthlyNSCalendarData> FetchMonthlyNSData(DateTime dt, bool shouldPreCache = false)
        {
            return await dbService.FetchMonthlyNSData(dt, shouldPreCache);
        }

        /// <summary>
        /// Pass-through for the events of the day containing dt. Nothing is cached in this class,
        /// so repeated calls query the database service again.
        /// </summary>
        public async Task<List<NSCalendarData>> FetchDailyEventsData(DateTime dt)
        {
            return await dbService.FetchDailyEventsData(dt);
        }

        /// <summary>
        /// Fetches today's record from the database service and stores it in Today before returning
        /// it, so later reads of Today match this call's result. An exception from the service
        /// leaves the previous Today in place and propagates to the caller.
        /// </summary>
        public async Task<NSCalendarData> FetchTodayData()
        {
            var todayData = await dbService.FetchTodayData();
            Today = todayData;
            return todayData;
        }

        /// <summary>
        /// Pass-through. The list comes from a database service built with the constants and
        /// language current at the moment of the call.
        /// </summary>
        public async Task<List<DayEventData>> GetEventList()
        {
            return await dbService.GetEventList();
        }

        /// <summary>
        /// Forwards query, calendar type and year unchanged; any matching or filtering happens in
        /// the database service. Because the service is built per call, results follow the current
        /// language.
        /// </summary>
        public async Task<List<DayEventData>> GetSearchedEvent(string query, NSCalendarType type, string year)
        {
            return await dbService.GetSearchedEvent(query, type, year);
        }

        /// <summary>
        /// Sends the date parts to a fresh connector. calendarType and paksha are plain ints passed
        /// through as given, with no validation or conversion in this class.
        /// </summary>
        public async Task<NSCalendarData> ConvertDate(int year, int month, int day, int calendarType, int paksha)
        {
            return await apiService.ConvertDate(year, month, day, calendarType, paksha);
        }

        /// <summary>
        /// Pass-through to a fresh connector. The result is not cached, so each call reaches the
        /// connector again.
        /// </summary>
        public async Task<DropdownData> GetDropDownItems()
        {
            return await apiService.GetDropDownItems();
        }

        /// <summary>
        /// Refreshes the constants from the API and makes them current. Order matters: the response
        /// is serialized into NSLanguageConstants first, then the helper is filled from that stored
        /// string. That way captions, later list lookups and new database services all read the
        /// same document. If the API call throws, nothing is stored, the captions stay as they were
        /// and the exception reaches the caller. The method ends with the same message as
        /// FetchCaptionData.
        /// </summary>
        public async Task<NSConstantsData> GetNSConstantsAndUpdateCaptionData()
        {
            NSConstantsData nSConstantsData = await apiService.GetNSConstants();

            // Persists the response as JSON. From now on the preference key exists, so the
            // embedded default in the getter is no longer returned.
            NSLanguageConstants = JsonConvert.SerializeObject(nSConstantsData);
            // The language is read after the constants are stored. Captions are therefore built
            // for whatever language is selected when this line runs, not when the call began.
            NSLanguage language = (NSLanguage)Language;

            CalculatedDateHelper helper = new CalculatedDateHelper();
            // Reads back through the property instead of using nSConstantsData directly. The
            // helper thus parses exactly the text that was persisted and that every other consumer
            // will see.
            helper.FillNSConstants(NSLanguageConstants);
            // Replaces the current captions with the new constants for the current language before
            // the message goes out.
            AppCaptionData = helper.GetCaption(language);

            // Sent only after AppCaptionData has been updated, so a handler that reads the
            // captions gets the refreshed set. The payload 0 is the same fixed value
            // FetchCaptionData sends.
            MessagingCenter.Send<NSCompositeService, int>(this, MessagingConstant.FetchLanguageSelectData, 0);

            // Returns the object the connector produced, not the serialized string now stored in
            // preferences.
            return nSConstantsData;
        }

        /// <summary>
        /// Builds a helper and parses the full constants JSON on each call, then lists every
        /// festival in the current language. No result is kept between calls, so constants stored
        /// by GetNSConstantsAndUpdateCaptionData appear on the next call.
        /// </summary>
        public List<Festival> GetAllFestivalsName()
        {
            // Read before the parse, so a language change made on another path during this call
            // does not affect the list returned.
            NSLanguage lang = (NSLanguage)Language;

            CalculatedDateHelper helper = new CalculatedDateHelper();
            helper.FillNSConstants(NSLanguageConstants);
            return helper.GetListOfAllFestivals(lang);
        }

        /// <summary>
        /// Same parse-then-query pattern, for the years of the given calendar type in the current
        /// language. ToList materializes the helper's sequence, so callers can enumerate the result
        /// repeatedly without the helper running again.
        /// </summary>
        public List<DropItem> GetListOfYears(NSCalendarType calendarType)
        {
            NSLanguage lang = (NSLanguage)Language;

            CalculatedDateHelper helper = new CalculatedDateHelper();
            helper.FillNSConstants(NSLanguageConstants);
            return helper.GetCalanderYears(lang, calendarType).ToList();
        }

        /// <summary>
        /// Same pattern as GetAllFestivalsName, but returns the helper's list of important
        /// festivals. It is likewise rebuilt from the stored JSON on every call.
        /// </summary>
        public List<Festival> GetPopularFestivalsName()
        {
            NSLanguage lang = (NSLanguage)Language;

            CalculatedDateHelper helper = new CalculatedDateHelper();
            helper.FillNSConstants(NSLanguageConstants);
            return helper.GetListOfImportantFestivals(lang);
        }

        /// <summary>
        /// Compares the server's data version with the one last recorded in the blob cache, calls
        /// InvalidateCache when they differ, and then records the server's version. Every exception
        /// is swallowed, including NoInternetConnectionException and failures inside the finally
        /// block. The method therefore returns true on every path, and the result does not say
        /// whether the check ran.
        /// </summary>
        public async Task<bool> InvalidateCacheIfNeeded()
        {
            try
            {
                // Stays at this initial value when the cache read below fails. In that case the
                // comparison in finally sees a difference unless the server reports the same
                // value.
                string localVersionData = "";
                // Serves both as the URI path and as the cache key under which the data version is
                // stored, so the key always matches the endpoint name.
                var path = "v2/getversion";
                var uri = new UriBuilder("https://nsapi.example/")
                {
                    Path = path
                };
                // If this request throws, control goes straight to the outer catch blocks. The
                // finally below is never entered, so no invalidation and no cache write happen,
                // and the previous version stays recorded.
                BaseResponseModel<VersionData> response = await genericRepository.GetAsync<BaseResponseModel<VersionData>>(uri.ToString(), "");
                // A null Data would throw on the next line. The outer catch absorbs that too,
                // again skipping invalidation.
                VersionData latestVersionData = response.Data;
                string latestDataVersion = latestVersionData.DataVersion;

                // The try/finally guarantees the comparison and the final write run whether the
                // cached version was read or not, as long as the server version was obtained
                // above.
                try
                {
                    try
                    {
                        // Reads the version recorded by a previous run. When no entry exists, the
                        // Akavache lookup throws instead of returning null, and that is the usual
                        // first-run path into the catch below.
                        localVersionData = await Cache.GetObject<string>(path);
                    }
                    catch
                    {
                        // On a failed read, the server version is written at once. The finally
                        // writes the same value again under the same key.
                        await Cache.InsertObject(path, latestDataVersion);
                    }
                }
                finally
                {
                    // Example: cached "a" and server "b" differ, so the cache is invalidated and
                    // then "b" is written. With cached "b" and server "b" there is no
                    // invalidation, and "b" is simply written again.
                    if (latestDataVersion != localVersionData)
                    {
                        // Runs before the version write on the next line, so that write happens
                        // only after this call returns.
                        InvalidateCache();
                    }
                    // Always records the server's version, so the next run compares against it and
                    // does not invalidate again for the same version.
                    await Cache.InsertObject(path, latestDataVersion);
                }
            }
            catch (NoInternetConnectionException)
            {
            }
            catch (Exception)
            {
            }
            // Reached both after success and after any swallowed exception, so callers cannot tell
            // the two apart from this value.
            return true;
        }

        /// <summary>
        /// Keeps the stored constants in step with the server's ConstantVersion from the same
        /// version endpoint. When no version has been stored, or the stored one differs, it calls
        /// GetNSConstantsAndUpdateCaptionData and then records the new version. Every exception is
        /// swallowed and true is returned on every path, so a network failure simply leaves the
        /// current constants and version in place for the next attempt.
        /// </summary>
        public async Task<bool> StartSync()
        {
            try
            {
                var path = "v2/getversion";
                var uri = new UriBuilder("https://nsapi.example/")
                {
                    Path = path
                };
                // A failure here goes to the outer catches, leaving ConstantsVersion, the
                // constants and the captions untouched.
                BaseResponseModel<VersionData> response = await genericRepository.GetAsync<BaseResponseModel<VersionData>>(uri.ToString(), "");
                // Only ConstantVersion is used from this response. The DataVersion from the same
                // endpoint is handled by InvalidateCacheIfNeeded.
                VersionData latestVersionData = response.Data;

                // The switch reads the preference here, and the default branch reads it again.
                // Both reads return the same stored value unless something writes it in between.
                switch (ConstantsVersion)
                {
                    case "":
                        //if constantsVersion is empty,always call and store version
                        await GetNSConstantsAndUpdateCaptionData();
                        // Stored only after the fetch has completed. If the fetch throws,
                        // execution jumps to the catches and the stored version stays empty, so
                        // the next call takes this branch and retries.
                        ConstantsVersion = latestVersionData.ConstantVersion;
                        break;
                    default:
                        // Example: stored "3" and server "4" leads to a fetch and then "4" is
                        // stored. With stored "4" and server "4" nothing happens and the existing
                        // constants stay in use.
                        if (ConstantsVersion != latestVersionData.ConstantVersion)
                        {
                            //if mismatch, call api and update version
                            await GetNSConstantsAndUpdateCaptionData();
                            // Same ordering as the first branch: a failed fetch skips this write,
                            // so the old version remains and the mismatch is detected again next
                            // time.
                            ConstantsVersion = latestVersionData.ConstantVersion;
                        }
                        break;
                }
            }
            catch (NoInternetConnectionException)
            {
            }
            catch (Exception)
            {
            }
            // Returned on success and after any swallowed exception alike. The value carries no
            // information about whether the constants were refreshed.
            return true;
        }
        #endregion Public Methods

        /// <summary>
        /// Decides whether a loading screen is needed by checking whether the blob cache already
        /// holds today's record for the current language. On a hit it stores the record in Today
        /// and returns false. If the lookup fails in any way it returns true and leaves Today as it
        /// was.
        /// </summary>
        public async Task<bool> ShouldShowLoadingPage()
        {
            // Uses device local time, so the day in the key follows the device's time zone and
            // clock.
            DateTime dt = DateTime.Now;
            // Built without zero padding: month 3, day 5 of year Y gives "Y/3/5". The code that
            // wrote this cache entry must have used the same format, or the lookup always misses.
            var key = $"{dt.Year}/{dt.Month}/{dt.Day}";
            // Ends with Language, so each language has its own cached entry. After the user
            // switches language, the lookup misses until that language's record is cached, and the
            // loading page is shown.
            var todayapiPath = $"{ApiConstants.ApiVersioning}{ApiConstants.TodayEndPoint}/{key}/{Language}";

            try
            {
                // A missing entry throws and is caught below. A stored entry is returned as the
                // deserialized record.
                var todayData = await Cache.GetObject<NSCalendarData>(todayapiPath);
                // Set only on a hit, so Today is ready before the caller skips the loading page.
                Today = todayData;
                return false;
            }
            catch
            {
                // Every exception type ends here, not only a missing key, so any cache failure is
                // treated as needing the loading page.
                return true;
            }
        }

        /// <summary>
        /// Delegates to a database service built with the current constants and language. The
        /// returned bool is passed through unchanged, and exceptions are not caught here, so they
        /// reach the caller.
        /// </summary>
        public async Task<bool> PopulateSQLiteFile()
        {
            return await dbService.PopulateSQLiteFile();
        }
    }
}
