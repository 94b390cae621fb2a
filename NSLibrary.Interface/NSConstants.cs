/*
 * Holds the enums, lookup tables, caption strings and the single digit helper that the NS date
 * engine and NSUtil read. Every name table maps an integer or Captions key to a three-element
 * string array. The array positions follow the NSLanguage order English, Nepal Bhasa, Nepali, so
 * (int)language picks the column; NSUtil passes (int)language together with NS_AD_MONTH to
 * DictionaryUtil.GetIndexValue. NSDigits turns a non-negative integer into Nepal Bhasa digits, and
 * NSUtil uses it for every localized number. All members are static fields with initializers, so
 * they are set up before the class is first used and are shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace NSLibrary.Interface
{
    /// <summary>
    /// Constants, lookup tables and captions for the NS date engine
    /// </summary>
    public static class NSConstants
    {
        /// <summary>
        /// The ordinals are ENGLISH = 0, NEPAL_BHASA = 1 and NEPALI = 2, and they double as the
        /// column index into every string[] table below. Reordering members would silently swap
        /// columns. A fourth member would have ordinal 3, which is past the end of the
        /// three-element arrays and throws IndexOutOfRangeException when read directly.
        /// </summary>
        public enum NSLanguage
        {
            ENGLISH,
            NEPAL_BHASA,
            NEPALI
        }

        /// <summary>
        /// NS has ordinal 0, so it is the default value of an unset field of this type.
        /// </summary>
        public enum NSCalendarType
        {
            NS,
            AD,
            BS
        }

        /// <summary>
        /// The values 1 to 12 equal the keys of NS_BS_MONTH, and each member name equals that
        /// table's English column. Casting a member to int therefore gives the lookup key directly,
        /// as in (int)Poush = 9.
        /// </summary>
        public enum NS_BS_MONTH_NAME_ENGLISH
        {
            Baishakh = 1,
            Jestha = 2,
            Asar = 3,
            Shrawan = 4,
            Bhadau = 5,
            Aswin = 6,
            Kartik = 7,
            Mangsir = 8,
            Poush = 9,
            Magh = 10,
            Falgun = 11,
            Chaitra = 12
        }

        /// <summary>
        /// Numbered 1 to 7 like the keys of NS_DAY_OF_WEEK, so a member cast to int is a valid key
        /// there.
        /// </summary>
        public enum NS_DAY_OF_WEEK_NEPAL_BHASA
        {
            आइतवाः= 1,
            सोमवाः= 2,
            मङ्लवाः= 3,
            बुधवाः= 4,
            बिहिवाः= 5,
            सुक्रवाः= 6,
            संचरवाः= 7
        }
        /// <summary>
        /// Current has ordinal 0 and is therefore the default value of this type.
        /// </summary>
        public enum RequestedDataFor
        {
            Current,
            Next,
            Previous
        }

        /// <summary>
        /// Aliases of the NSCalendarType members, so files that import NSConstants with using
        /// static, as NSUtil and NSConstantsData do, can write NS, BS or AD directly. They are
        /// plain static fields, so assigning one changes the value every reader sees.
        /// </summary>
        public static NSCalendarType NS = NSCalendarType.NS;
        public static NSCalendarType BS = NSCalendarType.BS;
        public static NSCalendarType AD = NSCalendarType.AD;


        /// <summary>
        /// MIN_AD_YEAR and MIN_BS_YEAR equal the lower ends documented on ADCalendarData.Year and
        /// BSCalendarData.Year. MIN_NS_YEAR equals the lower end documented on NSMonthData.NsYear.
        /// Because these are enum members, arithmetic needs an explicit cast, for example
        /// (int)DATE_LIMITS.MIN_BS_YEAR.
        /// </summary>
        public enum DATE_LIMITS
        {
            MIN_NS_YEAR = 1045,
            MIN_AD_YEAR = 1925,
            MIN_BS_YEAR = 1981,
            YEAR_RANGE = 120
        }

        public static int ANALA_NUMBER = 3;
        public static int NHALA_NUMBER = 4;
        /// <summary>
        /// TILL, TODAY, DAYS_BEFORE and DAYS_AFTER in this group hold the same text as column 1 of
        /// the matching CAPTIONS_DATA entries (TILL, TODAY, DAYSBEFORE, DAYSAFTER). They are
        /// separate copies, so editing one does not update the other.
        /// </summary>
        public static string TOMORROW_NEPAL_BHASA = "कन्हय्";
        public static string TILL_NEPAL_BHASA = "तक";
        public static string AFTER_THAT_NEPAL_BHASA = "अले";
        public static string TODAY_NEPAL_BHASA = "थौं";
        public static string DAYS_BEFORE_NEPAL_BHASA = "न्हु न्ह्य:";
        public static string DAYS_AFTER_NEPAL_BHASA = "न्हु लिपा";
        public static string NE_NEPAL_BHASA = "ने.सं.";
        /// <summary>
        /// TILL, TODAY, DAYS_BEFORE and DAYS_AFTER in this group repeat column 2 of the same
        /// CAPTIONS_DATA entries and must be kept in step by hand.
        /// </summary>
        public static string TOMORROW_NEPALI = "भोलि";
        public static string TILL_NEPALI = "सम्म";
        public static string AFTER_THAT_NEPALI = "त्यस पछि";
        public static string TODAY_NEPALI = "आज";
        public static string DAYS_BEFORE_NEPALI = "दिन अघि";
        public static string DAYS_AFTER_NEPALI = "दिन पछि";

        /// <summary>
        /// Keys run from 1 to 14, two more than the BS and AD month tables, so code that iterates
        /// or bounds-checks month numbers against this table must allow 13 and 14. Here the Nepal
        /// Bhasa and Nepali columns hold identical text, so either index gives the same result.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<int, string[]>    NS_MONTH = new System.Collections.Generic.Dictionary<int, string[]>
        {
            {1, new string[] {"Kachhala", "कछला", "कछला"}},
            {2, new string[] {"Thinla", "थिंला", "थिंला"}},
            {3, new string[] {"Pohela", "प्वहेला", "प्वहेला"}},
            {4, new string[] {"Silla", "सिल्ला", "सिल्ला"}},
            {5, new string[] {"Chilla", "चिल्ला", "चिल्ला"}},
            {6, new string[] {"Chaula", "चौला", "चौला"}},
            {7, new string[] {"Bachhala", "बछला", "बछला"}},
            {8, new string[] {"Tachhala", "तछला", "तछला"}},
            {9, new string[] {"Dilla", "दिल्ला", "दिल्ला"}},
           {10, new string[] {"Gunla", "गुंला", "गुंला"}},
           {11, new string[] {"Yanla", "यंला", "यंला"}},
           {12, new string[] {"Kaula", "कौला", "कौला"}},
           {13, new string[] {"Nhala", "न्हला", "न्हला"}},
           {14, new string[] {"Anala", "अनला", "अनला"}}
        };

        /// <summary>
        /// Only keys 1 and 2 exist, so any other paksha value has no entry and the dictionary
        /// indexer throws KeyNotFoundException.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<int, string[]>  NS_PAKSHA = new System.Collections.Generic.Dictionary<int, string[]>
        {
            {1, new string[] {"Tho", "थ्वः", "थ्वः"}},
            {2, new string[] {"Ga", "गाः", "गाः"}}
        };

        /// <summary>
        /// Keys 1 to 15 are contiguous, then the table jumps to 29 and 30. Keys 16 to 28 are
        /// absent, so looking one of them up with the indexer throws KeyNotFoundException, while
        /// TryGetValue returns false. Unlike NS_MONTH, the Nepal Bhasa and Nepali columns differ
        /// for most keys, so the language index matters here.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<int, string[]> NS_TITHI_NAME =  new System.Collections.Generic.Dictionary<int, string[]>
        {
            {1, new string[] {"Paru", "पारु", "पारु"}},
            {2, new string[] {"Dwitiya", "दुतिया", "द्वितीया"}},
            {3, new string[] {"Tritiya", "तृतिया", "तृतीया"}},
            {4, new string[] {"Chaturthi", "चौथि", "चतुर्थी"}},
            {5, new string[] {"Panchami", "पन्चमि", "पञ्चमी"}},
            {6, new string[] {"Sashthi", "खस्थि", "षष्ठी"}},
            {7, new string[] {"Saptami", "सप्तमि", "सप्तमी"}},
            {8, new string[] {"Astami", "अस्तमि", "अष्टमी"}},
            {9, new string[] {"Nawami", "नःमि", "नवमी"}},
            {10, new string[] {"Dashami", "दसमि", "दशमी"}},
            {11, new string[] {"Ekadashi", "एकादसि", "एकादशी"}},
            {12, new string[] {"Dwadashi", "द्वादसि", "द्वादशी"}},
            {13, new string[] {"Trayodashi", "त्रयोदसि", "त्रयोदशी"}},
            {14, new string[] {"Chaturdashi", "चतुर्दसि", " चतुर्दशी"}},
            {15, new string[] {"Punhi", "पुन्हि", "पूर्णिमा"}},
            {29, new string[] {"", "चःह्रे", "चःह्रे"}},
            {30, new string[] {"Ammai", "आमै", "औंशी"}}
        };

        /// <summary>
        /// Holds 27 contiguous keys, 1 through 27. Zero and values above 27 have no entry.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<int, string[]> NS_NAKSHATRA = new System.Collections.Generic.Dictionary<int, string[]>
        {
            {1, new string[] {"Ashwini", "अश्विनी", "अश्विनी"}},
            {2, new string[] {"Bharani", "भरणी", "भरणी"}},
            {3, new string[] {"Krittika", "कृत्तिका", "कृत्तिका"}},
            {4, new string[] {"Rohini", "रोहिणी", "रोहिणी"}},
            {5, new string[] {"Mrigashirsha", "म्रृगशीर्षा", "म्रृगशीर्षा"}},
            {6, new string[] {"Ardra", "आद्रा", "आद्रा"}},
            {7, new string[] {"Punarvasu", "पुनर्वसु", "पुनर्वसु"}},
            {8, new string[] {"Pushya", "पुष्य", "पुष्य"}},
            {9, new string[] {"Ashlesha", "आश्लेषा", "आश्लेषा"}},
            {10, new string[] {"Magha", "मघा", "मघा"}},
            {11, new string[] {"Purva Phalguni", "पूर्व फाल्गुनी", "पूर्व फाल्गुनी"}},
            {12, new string[] {"Uttara Phalguni", "उत्तर फाल्गुनी", "उत्तर फाल्गुनी"}},
            {13, new string[] {"Hasta", "हस्त", "हस्त"}},
            {14, new string[] {"Chitra", "चित्रा", "चित्रा"}},
            {15, new string[] {"Svati", "स्वाति", "स्वाति"}},
            {16, new string[] {"Visakha", "विशाखा", "विशाखा"}},
            {17, new string[] {"Anuradha", "अनुराधा", "अनुराधा"}},
            {18, new string[] {"Jyeshtha", "ज्येष्ठा", "ज्येष्ठा"}},
            {19, new string[] {"Mula", "मूल", "मूल"}},
            {20, new string[] {"Purva Ashadha", "पूर्वाषाढा", "पूर्वाषाढा"}},
            {21, new string[] {"Uttara Ashadha", "उत्तराषाढा", "उत्तराषाढा"}},
            {22, new string[] {"Shravana", "श्रवण", "श्रवण"}},
            {23, new string[] {"Dhanistha", "धनिष्ठा", "धनिष्ठा"}},
            {24, new string[] {"Shatabhisaa", "शतभिषक्", "शतभिषक्"}},
            {25, new string[] {"Purva Bhadrapada", "पूर्व भाद्रपदा", "पूर्व भाद्रपदा"}},
            {26, new string[] {"Uttara Bhadrapada", "उत्तर भाद्रपदा", "उत्तर भाद्रपदा"}},
            {27, new string[] {"Revati", "रेवती", "रेवती"}}
        };

        /// <summary>
        /// Keys 1 to 12 line up with DateTime.Month, which is why NSUtil.NS_AD_DATE_FORMAT can pass
        /// dt.Month straight in as the key without any conversion.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<int, string[]> NS_AD_MONTH = new System.Collections.Generic.Dictionary<int, string[]>
        {
            {1, new string[] {"January", "जनवरी", "जनवरी"}},
            {2, new string[] {"February", "फेब्रुअरी", "फेब्रुअरी"}},
            {3, new string[] {"March", "मार्च", "मार्च"}},
            {4, new string[] {"April", "अप्रिल", "अप्रिल"}},
            {5, new string[] {"May", "मे", "मे"}},
            {6, new string[] {"June", "जून", "जून"}},
            {7, new string[] {"July", "जुलाई", "जुलाई"}},
            {8, new string[] {"August", "अगस्ट", "अगस्ट"}},
            {9, new string[] {"September", "सेप्टेम्बर", "सेप्टेम्बर"}},
            {10, new string[] {"October", "अक्टोबर", "अक्टोबर"}},
            {11, new string[] {"November", "नोभेम्बर", "नोभेम्बर"}},
            {12, new string[] {"December", "डिसेम्बर", "डिसेम्बर"}}
        };

        /// <summary>
        /// Keys 1 to 12 match the NS_BS_MONTH_NAME_ENGLISH values and the documented range of
        /// BSCalendarData.Month, so either can be used as the key.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<int, string[]> NS_BS_MONTH = new System.Collections.Generic.Dictionary<int, string[]>
        {
            {1, new string[] {"Baishakh", "बैशाख", "बैशाख"}},
            {2, new string[] {"Jestha", "जेठ", "जेठ"}},
            {3, new string[] {"Asar", "असार", "असार"}},
            {4, new string[] {"Shrawan", "श्रावण", "श्रावण"}},
            {5, new string[] {"Bhadau", "भदौ", "भदौ"}},
            {6, new string[] {"Aswin", "आश्विन", "आश्विन"}},
            {7, new string[] {"Kartik", "कार्तिक", "कार्तिक"}},
            {8, new string[] {"Mangsir", "मंसिर", "मंसिर"}},
            {9, new string[] {"Poush", "पुष", "पुष"}},
            {10, new string[] {"Magh", "माघ", "माघ"}},
            {11, new string[] {"Falgun", "फाल्गुन", "फाल्गुन"}},
            {12, new string[] {"Chaitra", "चैत्र", "चैत्र"}}
        };

        /// <summary>
        /// Holds twelve contiguous keys, 1 through 12.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<int, string[]> NS_ZODIAC_NAME = new System.Collections.Generic.Dictionary<int, string[]>
        {
            {1, new string[] {"Aries", "मेष", "मेष"}},
            {2, new string[] {"Taurus", "वृष", "वृष"}},
            {3, new string[] {"Gemini", "मिथुन", "मिथुन"}},
            {4, new string[] {"Cancer", "कर्कट", "कर्कट"}},
            {5, new string[] {"Leo", "सिंह", "सिंह"}},
            {6, new string[] {"Virgo", "कन्या", "कन्या"}},
            {7, new string[] {"Libra", "तुला", "तुला"}},
            {8, new string[] {"Scorpio", "वृश्चिक", "वृश्चिक"}},
            {9, new string[] {"Sagittarius", "धनु", "धनु"}},
            {10, new string[] {"Capricorn", "मकर", "मकर"}},
            {11, new string[] {"Aquarius", "कुम्भ", "कुम्भ"}},
            {12, new string[] {"Pisces", "मीन", "मीन"}}
        };

        /// <summary>
        /// Keys run from 1 (Sunday) to 7 (Saturday). A zero-based weekday such as System.DayOfWeek,
        /// where Sunday is 0, must be increased by one before lookup. For example,
        /// DayOfWeek.Wednesday is 3 and maps to key 4. Key 0 does not exist and throws
        /// KeyNotFoundException with the indexer.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<int, string[]> NS_DAY_OF_WEEK = new System.Collections.Generic.Dictionary<int, string[]>
        {
            {1, new string[] {"Sunday", "आइतबार", "आइतबार"}},
            {2, new string[] {"Monday", "सोमबार", "सोमबार"}},
            {3, new string[] {"Tuesday", "मंगलबार", "मंगलबार"}},
            {4, new string[] {"Wednesday", "बुधबार", "बुधबार"}},
            {5, new string[] {"Thursday", "बसुबार", "बिहिबार"}},
            {6, new string[] {"Friday", "शुक्रबार", "शुक्रबार"}},
            {7, new string[] {"Saturday", "शनिबार", "शनिबार"}},
        };

        /// <summary>
        /// Ten characters, where each position equals the digit value it renders; NSDigits relies
        /// on that order. The array is shared and mutable, so writing to an element changes every
        /// localized number produced afterwards.
        /// </summary>
        public static char[] NS_NUMBERS_NEPAL_BHASA = "०१२३४५६७८९".ToCharArray();

        /// <summary>
        /// Converts each decimal digit of number into the character at the same position of
        /// NS_NUMBERS_NEPAL_BHASA. Because NSUtil calls it once per field, it performs no zero
        /// padding itself.
        /// </summary>
        public static string NSDigits(int number)
        {
            // For any non-negative input, ToString yields at least one digit, so the result is
            // never empty; 0 becomes a single digit character.
            string s = "";

            // Each char is turned into its UTF-16 code, so the digits '0' to '9' become 48 to 57.
            // For 305 this gives 51, 48 and 53. A negative number starts with '-' (code 45), so
            // callers must pass values of zero or more.
            int[] n = number.ToString().ToCharArray().Select(c => (int)c).ToArray();

            // Subtracting 48 turns a code back into the digit value used as the array index. For
            // 305 the indices are 3, 0 and 5, appended in that order. A '-' sign would give index
            // -3 and throw IndexOutOfRangeException.
            for (int i = 0; i < n.Length; i++)
                s += NS_NUMBERS_NEPAL_BHASA[(n[i]-48)].ToString();

            return s;
        }

        /// <summary>
        /// Keys of CAPTIONS_DATA and of NSConstantsData.Captions. The dictionaries are keyed by
        /// member, not by position, so reordering members does not change which text a lookup
        /// returns.
        /// </summary>
        public enum Captions
        {
            TODAY,
            SUNRISE,
            SUNSET,
            SUNSIGN,
            MOONRISE,
            MOONSET,
            MOONSIGN,
            NAKSHATRA,
            CALENDAR,
            FESTIVALS,
            DATECONVERTER,
            DAY,
            TITHI,
            MONTH,
            YEAR,
            PAKSHA,
            CONVERT,
            NEPALSAMBAT,
            BIKRAMSAMBAT,
            ANNODOMINI,
            SETTINGS,
            NOTIFICATIONS,
            DARKMODE,
            LIGHTMODE,
            LANGUAGE,
            ABOUTUS,
            MONTHEVENTS,
            TOGGLENOTIFICATION,
            TOGGLETHEME,
            SELECTLANGUAGE,
            KNOWAPP,
            THEMEPREFERENCES,
            LIGHT,
            DARK,
            CREDITS,
            BASEDON,
            SUNRISETIME,
            MOONRISETIME,
            SUNSETTIME,
            MOONSETIME,
            DISCLAIMER,
            DISCLAIMERTEXT,
            SUN,
            MON,
            TUE,
            WED,
            THU,
            FRI,
            SAT,
            LANGUAGEPREFERENCES,
            GENERICERROR,
            INTERNETERROR,
            TRYAGAIN,
            GHADIPALA,
            NS,
            AD,
            BS,
            TILL,
            DAYSBEFORE,
            DAYSAFTER,
            LOADINGLANGUAGEDATA,
            LOADINGCALENDARDATA,
            COPIED,
            CANCEL
        };

        /// <summary>
        /// Covers every Captions member except DISCLAIMER and DISCLAIMERTEXT. For those two, the
        /// indexer throws KeyNotFoundException and TryGetValue returns false. Several values embed
        /// U+00A0 no-break spaces, a U+200C joiner, or trailing and doubled spaces, and these
        /// characters are part of the stored text, so exact string comparisons must include them.
        /// The key type and array shape match NSConstantsData.Captions.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyDictionary<Captions, string[]> CAPTIONS_DATA = new Dictionary<Captions, string[]>()
        {
           // enum                                                            "english", "nepal_bhasa", "nepali"
            { Captions.ABOUTUS, new string[] {"About us","जिमिगु खँ","हाम्रो बारे"}},
            { Captions.ANNODOMINI, new string[] {"AD- Anno Domini","एन्नो डोमिनी","एन्नो\u00A0डोमिनी"}},
            { Captions.BIKRAMSAMBAT, new string[] {"BS- Bikram Sambat","विक्रम संवत","विक्रम संवत"}},
            { Captions.CALENDAR, new string[] {"Calendar", "तिथि पौ / नगुमां","क्यालेन्डर"}},
            { Captions.TOGGLETHEME, new string[] {"Change/Select your theme preference", "वातावरण छाने यानादिस " ,"वातावरण चयन गर्नुहोस्।"}},
            { Captions.CONVERT, new string[] {"Convert","हिइकेगु","परिवर्तन"}},
            { Captions.DARKMODE, new string[] {"Dark Mode", "डार्क मोड\u00A0", "डार्क\u00A0मोड\u00A0"}},
            { Captions.DATECONVERTER, new string[] {"Date Convereter", "न्हिल्याः हीकेगु" , "मिति परिवर्तन "}},
            { Captions.DAY, new string[] {"Day","न्हि ", "दिन"}},
            { Captions.TITHI, new string[] {"Day","तिथि", "तिथि"}},
            { Captions.MONTHEVENTS, new string[] {"Events This Month","थुगु लाया ज्याझ्वः", "यो महिनाको पर्वहरु "}},
            { Captions.FESTIVALS, new string[] {"Festivals","नखःचखः","चाड पर्व"}},
            { Captions.KNOWAPP, new string[] {"Know about the app", "आय्\u200Cपया खँय् सीकेत", "एप बारे जान्नुहोस्" }},
            { Captions.LANGUAGE, new string[] {"Language","भाय्", "भाषा"}},
            { Captions.MONTH, new string[] {"Month ","ला", "महिना"}},
            { Captions.MOONRISE, new string[] {"Moonrise", "मिला लुइगु", "चन्द्र उदय"}},
            { Captions.MOONSET, new string[] {"Moonset", "मिला बीगु", "चन्द्र अस्त"}},
            { Captions.MOONSIGN, new string[] {"Moonsign", "मिला राशि", "चन्द्र\u00A0राशि"}},
            { Captions.NAKSHATRA, new string[] {"Nakshatra", "नक्षत्र", "नक्षत्र"}},
            { Captions.NOTIFICATIONS, new string[] {"Notifications","सुचं","सूचनाहरु"}},
            { Captions.NEPALSAMBAT, new string[] {"NS- Nepal Sambat", "नेपाल संवत", "नेपाल संवत"}},
            { Captions.PAKSHA, new string[] {"Paksha", "पक्ष", "पक्ष"}},
            { Captions.SELECTLANGUAGE, new string[] {"Select your preferred language","थःत यःगु भाय् ल्ययादिसँ", "मनपरेको\u00A0भाषा\u00A0छनोट\u00A0गर्नुहोस्।"}},
            { Captions.SETTINGS, new string[] {"Settings","ताःलाकेगु","सेटिंग्स"}},
            { Captions.SUNRISE, new string[] {"Sunrise", "निभाः लुइगु", "सूर्योदय"}},
            { Captions.SUNSET, new string[] {"Sunset", "निभाः बीगु ", "सूर्यास्त"}},
            { Captions.SUNSIGN, new string[] {"Sunsign", "निभाः राशि", "सूर्य\u00A0राशि"}},
            { Captions.TODAY, new string[] {"Today", "थौं", "आज"}},
            { Captions.TOGGLENOTIFICATION, new string[] {"Turn on and off the notification", "सुच चायेकेगु व तीगु", "सूचना अन/अफ गर्नुहोस्।"}},
            { Captions.YEAR, new string[] {"Year", "दँ", "वर्ष"}},
            { Captions.LIGHTMODE, new string[] {"Light Mode", "लाइट मोड", "लाइट मोड"}},
            { Captions.THEMEPREFERENCES, new string[] {"Theme Preferences","वातावरणीय प्राथमिकता","वातावरणीय प्राथमिकता"}},
            { Captions.LIGHT, new string[] {"Light", "लाइट ", "लाइट "}},
            { Captions.DARK, new string[] {"Dark", "डार्क", "डार्क"}},
            { Captions.CREDITS, new string[] {"Credits","कृतज्ञता","कृतज्ञता"}},
            { Captions.BASEDON, new string[] {"Based On","आधारित ","आधारित "}},
            { Captions.SUNRISETIME, new string[] {"Sunrise Time", "निभाः लुइगु ई", "सूर्योदय समय"}},
            { Captions.MOONRISETIME, new string[] {"Moonrise Time","मिला लुइगु ई", "चन्द्र उदय समय"}},
            { Captions.SUNSETTIME, new string[] {"Sunset Time", "निभाः बीगु ई", "सूर्यास्त समय"}},
            { Captions.MOONSETIME, new string[] {"Moonset Time", "मिला बीगु ई","चन्द्र अस्त समय"}},
            { Captions.SUN, new string[] {"Sun", "आइत", "आइत"}},
            { Captions.MON, new string[] {"Mon", "सोम", "सोम\u00A0"}},
            { Captions.TUE, new string[] {"Tue", "मंगल", "मंगल"}},
            { Captions.WED, new string[] {"Wed", "बुध", "बुध\u00A0"}},
            { Captions.THU, new string[] {"Thu", "बिहि","बिहि"}},
            { Captions.FRI, new string[] {"Fri", "शुक्र","शुक्र"}},
            { Captions.SAT, new string[] {"Sat", "शनि","शनि\u00A0"}},
            { Captions.LANGUAGEPREFERENCES, new string[] {"Language Preferences","भाय्  प्राथमिकता","भाषा  प्राथमिकता"}},
            { Captions.GENERICERROR, new string[] {"Something went wrong. Please try again.", "छुं द्वनाच्वन । हानं कुतः यानादिसँ ।", "केहि गलत भयो। फेरि प्रयास गर्नुहोस्।"}},
            { Captions.INTERNETERROR, new string[] {"Please check your internet connection to proceed.", "इन्टरनेट कनेक्सन चेक यानादिस", "अगाडि बढ्नको लागि कृपया आफ्नो इन्टरनेट जडान जाँच गर्नुहोस्।"}},
            { Captions.TRYAGAIN, new string[] {"Try Again", "हानं कुतः यानादिसँ", "पुन: प्रयास गर्नुहोस्।"}},
            { Captions.GHADIPALA, new string[] {"Ghadi Pala", "घडि पला", "घडि पला"}},
            { Captions.NS, new string[] {"NS", "ने.स.  ", "ने. सं."}},
            { Captions.AD, new string[] {"AD", "ए.डि.", "ए.डि."}},
            { Captions.BS, new string[] {"BS", "वि.स.", "वि. सं."}},
            { Captions.TILL, new string[] {"Till", "तक", "सम्म"}},
            { Captions.DAYSBEFORE, new string[] {"Days Before", "न्हु न्ह्य:", "दिन अघि"}},
            { Captions.DAYSAFTER, new string[] {"Days After", "न्हु लिपा", "दिन पछि"}},
            { Captions.LOADINGLANGUAGEDATA, new string[] {"Loading language data", "भाय् डाटा लोड जुयाच्वन", "भाषा लोड हुँदैछ "}},
            { Captions.LOADINGCALENDARDATA, new string[] {"Loading calendar data", "नगुमां डाटा लोड जुयाच्वन", "क्यालेन्डर लोड हुँदैछ "}},
            { Captions.COPIED, new string[] {"Copied", "कपि जुल", "कपि भयो "}},
            { Captions.CANCEL, new string[] {"Cancel","रद्द ","रद्द "}}
        };
    }
}
