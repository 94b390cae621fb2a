/*
 * Keeps the app's built-in text and calendar data as one JSON document inside a single string
 * constant, so it ships with the compiled code and is not read from disk or network. The JSON has
 * three top-level members: "Captions", "OverideDates" and "Festivals". Each caption key maps to an
 * array of three strings, English first and two Devanagari-script renderings after, so a reader
 * picks a language by its position in the array. "OverideDates" pairs a Year, Month and Day with
 * NSYear, NSMonth, NSDay, Paksha and TithyType values. Nothing here parses the text, and key names
 * such as "OverideDates" and "TithyType" must stay exactly as spelled for any name-based
 * deserializer to match them.
 */
using System;
using NepalSambat.Models;


namespace NepalSambat.Constants
{
	/// <summary>
	/// Holds only the constant below and no instance state, so the data is reached through the type
	/// name. In "Festivals", each entry has a CalenderType (0, 1 or 2 in this data), a Month, a
	/// Day, a TithiType and a HolidayIndicator (0 or 1). It also has three long and three short
	/// descriptions, in the same language order as the captions. Some dates appear twice and differ
	/// only in TithiType: for example, CalenderType 0, Month 1, Day 6 appears with TithiType 0 and
	/// with TithiType 9, so a lookup by date alone can return two entries. The entries are not
	/// sorted, and some short descriptions are empty strings.
	/// </summary>
	public class DataConstants
    {
		public const string nsconstants = "{\n" +
			"\"Captions\": {\n" +
			"\"ABOUTUS\": [\n" +
			"\"About us\",\n" +
			"\"जिमिगु खँ\",\n" +
			"\"हाम्रो बारे\"\n" +
			"],\n" +
			"\"ANNODOMINI\": [\n" +
			"\"AD- Anno Domini\",\n" +
			"\"एन्नो डोमिनी\",\n" +
			"\"एन्नो डोमिनी\"\n" +
			"],\n" +
			"\"BIKRAMSAMBAT\": [\n" +
			"\"BS- Bikram Sambat\",\n" +
			"\"विक्रम संवत\",\n" +
			"\"विक्रम संवत\"\n" +
			"],\n" +
			"\"CALENDAR\": [\n" +
			"\"Calendar\",\n" +
			"\"तिथि पौ / नगुमां\",\n" +
			"\"क्यालेन्डर\"\n" +
			"],\n" +
			"\"TOGGLETHEME\": [\n" +
			"\"Change/Select your theme preference\",\n" +
			"\"वातावरण छाने यानादिस \",\n" +
			"\"वातावरण चयन गर्नुहोस्।\"\n" +
			"],\n" +
			"\"CONVERT\": [\n" +
			"\"Convert\",\n" +
			"\"हीकेगु\",\n" +
			"\"परिवर्तन\"\n" +
			"],\n" +
			"\"DARKMODE\": [\n" +
			"\"Dark Mode\",\n" +
			"\"डार्क मोड \",\n" +
			"\"डार्क मोड\"\n" +
			"],\n" +
			"\"DATECONVERTER\": [\n" +
			"\"Date Converter\",\n" +
			"\"न्हिल्याः हीकेगु\",\n" +
			"\"मिति परिवर्तन\"\n" +
			"],\n" +
			"\"DAY\": [\n" +
			"\"Day\",\n" +
			"\"न्हि \",\n" +
			"\"दिन\"\n" +
			"],\n" +
			"\"TITHI\": [\n" +
			"\"Day\",\n" +
			"\"तिथि\",\n" +
			"\"तिथि\"\n" +
			"],\n" +
			"\"MONTHEVENTS\": [\n" +
			"\"Events This Month\",\n" +
			"\"थुगु लाया ज्याझ्वः\",\n" +
			"\"यो महिनाको पर्वहरु\"\n" +
			"],\n" +
			"\"FESTIVALS\": [\n" +
			"\"Festivals\",\n" +
			"\"नखःचखः\",\n" +
			"\"चाड पर्व\"\n" +
			"],\n" +
			"\"KNOWAPP\": [\n" +
			"\"Know about the app\",\n" +
			"\"आय्\u200Cपया खँय् सीकेत\",\n" +
			"\"एप बारे जान्नुहोस्\"\n" +
			"],\n" +
			"\"LANGUAGE\": [\n" +
			"\"Language\",\n" +
			"\"भाय्\",\n" +
			"\"भाषा\"\n" +
			"],\n" +
			"\"MONTH\": [\n" +
			"\"Month \",\n" +
			"\"ला\",\n" +
			"\"महिना\"\n" +
			"],\n" +
			"\"MOONRISE\": [\n" +
			"\"Moonrise\",\n" +
			"\"मिला लुइगु\",\n" +
			"\"चन्द्र उदय\"\n" +
			"],\n" +
			"\"MOONSET\": [\n" +
			"\"Moonset\",\n" +
			"\"मिला बीगु\",\n" +
			"\"चन्द्र अस्त\"\n" +
			"],\n" +
			"\"MOONSIGN\": [\n" +
			"\"Moonsign\",\n" +
			"\"मिला राशि\",\n" +
			"\"चन्द्र राशि\"\n" +
			"],\n" +
			"\"NAKSHATRA\": [\n" +
			"\"Nakshatra\",\n" +
			"\"नक्षत्र\",\n" +
			"\"नक्षत्र\"\n" +
			"],\n" +
			"\"NOTIFICATIONS\": [\n" +
			"\"Notifications\",\n" +
			"\"सुचं\",\n" +
			"\"सूचनाहरु\"\n" +
			"],\n" +
			"\"NEPALSAMBAT\": [\n" +
			"\"NS- Nepal Sambat\",\n" +
			"\"नेपाल संवत\",\n" +
			"\"नेपाल संवत\"\n" +
			"],\n" +
			"\"PAKSHA\": [\n" +
			"\"Paksha\",\n" +
			"\"पक्ष\",\n" +
			"\"पक्ष\"\n" +
			"],\n" +
			"\"SELECTLANGUAGE\": [\n" +
			"\"Select your preferred language\",\n" +
			"\"थःत यःगु भाय् ल्ययादिसँ\",\n" +
			"\"मनपरेको भाषा छनोट गर्नुहोस्।\"\n" +
			"],\n" +
			"\"SETTINGS\": [\n" +
			"\"Settings\",\n" +
			"\"ताःलाकेगु\",\n" +
			"\"सेटिंग्स\"\n" +
			"],\n" +
			"\"SUNRISE\": [\n" +
			"\"Sunrise\",\n" +
			"\"निभाः लुइगु\",\n" +
			"\"सूर्योदय\"\n" +
			"],\n" +
			"\"SUNSET\": [\n" +
			"\"Sunset\",\n" +
			"\"निभाः बीगु \",\n" +
			"\"सूर्यास्त\"\n" +
			"],\n" +
			"\"SUNSIGN\": [\n" +
			"\"Sunsign\",\n" +
			"\"निभाः राशि\",\n" +
			"\"सूर्य राशि\"\n" +
			"],\n" +
			"\"TODAY\": [\n" +
			"\"Today\",\n" +
			"\"थौं\",\n" +
			"\"आज\"\n" +
			"],\n" +
			"\"TOGGLENOTIFICATION\": [\n" +
			"\"Turn on and off the notification\",\n" +
			"\"सुच चायेकेगु व तीगु\",\n" +
			"\"सूचना अन/अफ गर्नुहोस्।\"\n" +
			"],\n" +
			"\"YEAR\": [\n" +
			"\"Year\",\n" +
			"\"दँ\",\n" +
			"\"वर्ष\"\n" +
			"],\n" +
			"\"LIGHTMODE\": [\n" +
			"\"Light Mode\",\n" +
			"\"लाइट मोड\",\n" +
			"\"लाइट मोड\"\n" +
			"],\n" +
			"\"THEMEPREFERENCES\": [\n" +
			"\"Theme Preferences\",\n" +
			"\"वातावरणीय प्राथमिकता\",\n" +
			"\"वातावरणीय प्राथमिकता\"\n" +
			"],\n" +
			"\"LIGHT\": [\n" +
			"\"Light\",\n" +
			"\"लाइट\",\n" +
			"\"लाइट\"\n" +
			"],\n" +
			"\"DARK\": [\n" +
			"\"Dark\",\n" +
			"\"डार्क\",\n" +
			"\"डार्क\"\n" +
			"],\n" +
			"\"CREDITS\": [\n" +
			"\"Credits\",\n" +
			"\"कृतज्ञता\",\n" +
			"\"कृतज्ञता\"\n" +
			"],\n" +
			"\"BASEDON\": [\n" +
			"\"Based On\",\n" +
			"\"आधारित्\",\n" +
			"\"आधारित\"\n" +
			"],\n" +
			"\"SUNRISETIME\": [\n" +
			"\"Sunrise Time\",\n" +
			"\"निभाः लुइगु ई\",\n" +
			"\"सूर्योदय समय\"\n" +
			"],\n" +
			"\"MOONRISETIME\": [\n" +
			"\"Moonrise Time\",\n" +
			"\"मिला लुइगु ई\",\n" +
			"\"चन्द्र उदय समय\"\n" +
			"],\n" +
			"\"SUNSETTIME\": [\n" +
			"\"Sunset Time\",\n" +
			"\"निभाः बीगु ई\",\n" +
			"\"सूर्यास्त समय\"\n" +
			"],\n" +
			"\"MOONSETIME\": [\n" +
			"\"Moonset Time\",\n" +
			"\"मिला बीगु ई\",\n" +
			"\"चन्द्र अस्त समय\"\n" +
			"],\n" +
			"\"DISCLAIMERTEXT\": [\n" +
			"\"The festivals listed here were calculated using the Nepal Sambat Algorithm based on Tithi. Based on Nepal Panchanga Nirnayak Bikas Samiti's notice, these festivals may be observed on a different day depending on community and individual traditions.\",\n" +
			"\"थन नखःचखःत नेपाल संवत एल्गोरिदमपाखें ल्याः स्वयातःगु तिथिया लिधंसाय् न्ह्यब्वया तःगु दु । नेपाल पञ्चाङ्ग निर्णायक विकास समितिया सुचंया लिधंसाकथं थ्व स्वयां पाक्क नखःचखः पर्व हनेगु परम्परा दुपिन्सं थःपिनि रीति परम्पराकथं हनादी फै ।\",\n" +
			"\"यहाँ उल्लेखित चाडपर्वहरू नेपाल संवत एल्गोरिदमद्वारा गणना गरिएको तिथिमा आधारित छन् | नेपाल पञ्चाङ्ग निर्णायक विकास समितिको सूचनाको आधारमा यसभन्दा फरक दिन मनाउने परम्परा भएका व्यक्ति वा समुदायले आफ्नो परम्परा अनुसार चाडपर्व मनाउन सक्नेछन् ।\"\n" +
			"],\n" +
			"\"DISCLAIMER\": [\n" +
			"\"Disclaimer\",\n" +
			"\"हसना\",\n" +
			"\"जानकारी\"\n" +
			"],\n" +
			"\"SUN\": [\n" +
			"\"Sun\",\n" +
			"\"आइत\",\n" +
			"\"आइत\"\n" +
			"],\n" +
			"\"MON\": [\n" +
			"\"Mon\",\n" +
			"\"सोम\",\n" +
			"\"सोम\"\n" +
			"],\n" +
			"\"TUE\": [\n" +
			"\"Tue\",\n" +
			"\"मंगल\",\n" +
			"\"मंगल\"\n" +
			"],\n" +
			"\"WED\": [\n" +
			"\"Wed\",\n" +
			"\"बुध\",\n" +
			"\"बुध\"\n" +
			"],\n" +
			"\"THU\": [\n" +
			"\"Thu\",\n" +
			"\"बिहि\",\n" +
			"\"बिहि\"\n" +
			"],\n" +
			"\"FRI\": [\n" +
			"\"Fri\",\n" +
			"\"शुक्र\",\n" +
			"\"शुक्र\"\n" +
			"],\n" +
			"\"SAT\": [\n" +
			"\"Sat\",\n" +
			"\"शनि\",\n" +
			"\"शनि\"\n" +
			"],\n" +
			"\"LANGUAGEPREFERENCES\": [\n" +
			"\"Language Preferences\",\n" +
			"\"भाय् प्राथमिकता\",\n" +
			"\"भाषा प्राथमिकता\"\n" +
			"],\n" +
			"\"GENERICERROR\": [\n" +
			"\"Something went wrong. Please try again.\",\n" +
			"\"छुं द्वनाच्वन । हानं कुतः यानादिसँ ।\",\n" +
			"\"केहि गलत भयो। फेरि प्रयास गर्नुहोस्।\"\n" +
			"],\n" +
			"\"INTERNETERROR\": [\n" +
			"\"Please check your internet connection to proceed.\",\n" +
			"\"इन्टरनेट कनेक्सन चेक यानादिस\",\n" +
			"\"अगाडि बढ्नको लागि कृपया आफ्नो इन्टरनेट जडान जाँच गर्नुहोस्।\"\n" +
			"],\n" +
			"\"TRYAGAIN\": [\n" +
			"\"Try Again\",\n" +
			"\"हानं कुतः यानादिसँ\",\n" +
			"\"पुन: प्रयास गर्नुहोस्।\"\n" +
			"],\n" +
			"\"NS\": [\n" +
			"\"NS\",\n" +
			"\"ने.सं.\",\n" +
			"\"ने.सं.\"\n" +
			"],\n" +
			"\"AD\": [\n" +
			"\"AD\",\n" +
			"\"ए.डि.\",\n" +
			"\"ए.डि.\"\n" +
			"],\n" +
			"\"BS\": [\n" +
			"\"BS\",\n" +
			"\"वि.सं.\",\n" +
			"\"वि.सं.\"\n" +
			"],\n" +
			"\"TILL\": [\n" +
			"\"Till\",\n" +
			"\"तक\",\n" +
			"\"सम्म\"\n" +
			"],\n" +
			"\"DAYSBEFORE\": [\n" +
			"\"Days Before\",\n" +
			"\"न्हु न्ह्य:\",\n" +
			"\"दिन अघि\"\n" +
			"],\n" +
			"\"DAYSAFTER\": [\n" +
			"\"Days After\",\n" +
			"\"न्हु लिपा\",\n" +
			"\"दिन पछि\"\n" +
			"],\n" +
			"\"LOADINGLANGUAGEDATA\": [\n" +
			"\"Loading language data\",\n" +
			"\"भाय् डाटा लोड जुयाच्वन\",\n" +
			"\"भाषा लोड हुँदैछ\"\n" +
			"],\n" +
			"\"LOADINGCALENDARDATA\": [\n" +
			"\"Loading calendar data\",\n" +
			"\"नगुमां डाटा लोड जुयाच्वन\",\n" +
			"\"क्यालेन्डर लोड हुँदैछ\"\n" +
			"],\n" +
			"\"COPIED\": [\n" +
			"\"Copied\",\n" +
			"\"कपि जुल\",\n" +
			"\"कपि भयो\"\n" +
			"],\n" +
			"\"CANCEL\": [\n" +
			"\"Cancel\",\n" +
			"\"रद्द\",\n" +
			"\"रद्द\"\n" +
			"]\n" +
			"},\n" +
			"\"OverideDates\": [\n" +
			"{\n" +
			"\"Year\": 2021,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 4,\n" +
			"\"NSYear\": 1141,\n" +
			"\"NSDay\": 15,\n" +
			"\"Paksha\": 2,\n" +
			"\"NSMonth\": 12,\n" +
			"\"TithyType\": 9\n" +
			"},\n" +
			"{\n" +
			"\"Year\": 2022,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 2,\n" +
			"\"NSYear\": 1142,\n" +
			"\"NSDay\": 5,\n" +
			"\"Paksha\": 1,\n" +
			"\"NSMonth\": 10,\n" +
			"\"TithyType\": 0\n" +
			"},\n" +
			"{\n" +
			"\"Year\": 2022,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 3,\n" +
			"\"NSYear\": 1142,\n" +
			"\"NSDay\": 5,\n" +
			"\"Paksha\": 1,\n" +
			"\"NSMonth\": 10,\n" +
			"\"TithyType\": 8\n" +
			"},\n" +
			"{\n" +
			"\"Year\": 2022,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 30,\n" +
			"\"NSYear\": 1142,\n" +
			"\"NSDay\": 6,\n" +
			"\"Paksha\": 1,\n" +
			"\"NSMonth\": 1,\n" +
			"\"TithyType\": 9\n" +
			"}\n" +
			"],\n" +
			"\"Festivals\": [\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Mha Puja/ Nepal Sambat New Year/Goverdhan Puja\",\n" +
			"\"FestivalShortDesc1\": \"Mha Puja\",\n" +
			"\"FestivalDesc2\": \"म्हपुजा / नेपाल संवत न्हूदँ \",\n" +
			"\"FestivalShortDesc2\": \"म्हपुजा \",\n" +
			"\"FestivalDesc3\": \"गोवर्धन पूजा/गाईगोरु पूजा/म्हपुजा/नेपाल संवत नववर्ष\",\n" +
			"\"FestivalShortDesc3\": \"गोवर्धन पूजा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 2,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Bhai Tika / Kija Puja\",\n" +
			"\"FestivalShortDesc1\": \"Bhai Tika \",\n" +
			"\"FestivalDesc2\": \"किजा पुजा/भाई टिका\",\n" +
			"\"FestivalShortDesc2\": \"किजा पुजा\",\n" +
			"\"FestivalDesc3\": \"भाई टिका\",\n" +
			"\"FestivalShortDesc3\": \"भाई टिका\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 3,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Laksmi Puja Bisarjan\",\n" +
			"\"FestivalShortDesc1\": \"Laksmi Puja Bi.\",\n" +
			"\"FestivalDesc2\": \"लक्ष्मीद्यःया स्वां क्वकाये\",\n" +
			"\"FestivalShortDesc2\": \"लक्ष्मीद्यःया. \",\n" +
			"\"FestivalDesc3\": \"लक्ष्मी पूजा विसर्जन\",\n" +
			"\"FestivalShortDesc3\": \"लक्ष्मी पूजा ब.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 5,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"World Independence Day\",\n" +
			"\"FestivalShortDesc1\": \"World Independ.\",\n" +
			"\"FestivalDesc2\": \"विश्व स्वतन्त्रता दिवस\",\n" +
			"\"FestivalShortDesc2\": \"विश्व स्वतन्त्.\",\n" +
			"\"FestivalDesc3\": \"विश्व स्वतन्त्रता दिवस\",\n" +
			"\"FestivalShortDesc3\": \"विश्व स्वतन्त्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 6,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Chhath Festival\",\n" +
			"\"FestivalShortDesc1\": \"Chhath Fest.\",\n" +
			"\"FestivalDesc2\": \"छठ पर्व\",\n" +
			"\"FestivalShortDesc2\": \"छठ पर्व\",\n" +
			"\"FestivalDesc3\": \"छठ पर्व\",\n" +
			"\"FestivalShortDesc3\": \"छठ पर्व\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 6,\n" +
			"\"TithiType\": 9,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Chhath Festival\",\n" +
			"\"FestivalShortDesc1\": \"Chhath Fest.\",\n" +
			"\"FestivalDesc2\": \"छठ पर्व\",\n" +
			"\"FestivalShortDesc2\": \"छठ पर्व\",\n" +
			"\"FestivalDesc3\": \"छठ पर्व\",\n" +
			"\"FestivalShortDesc3\": \"छठ पर्व\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 7,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Mahaguru Falgunananda Day\",\n" +
			"\"FestivalShortDesc1\": \"Mahaguru Falgu.\",\n" +
			"\"FestivalDesc2\": \"महागुरु फाल्गुनानन्द दिवस, यलय् कातिप्याखं सुरु ।\",\n" +
			"\"FestivalShortDesc2\": \"महागुरु फाल्गु.\",\n" +
			"\"FestivalDesc3\": \"महागुरु फाल्गुनानन्द दिवस, ललितपुरमा कार्तिक नाच शुरु\",\n" +
			"\"FestivalShortDesc3\": \"महागुरु फाल्गु.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Mukha: Astami\",\n" +
			"\"FestivalShortDesc1\": \"Mukha: Astami\",\n" +
			"\"FestivalDesc2\": \"मुख: अष्टमी\",\n" +
			"\"FestivalShortDesc2\": \"मुख: अष्टमी\",\n" +
			"\"FestivalDesc3\": \"मुख: अष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"मुख: अष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 9,\n" +
			"\"TithiType\": 9,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Maha Astami/ Balambhu Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Balambhu Jatra\",\n" +
			"\"FestivalDesc2\": \"मुखः अस्तमि, बलम्बुया जात्रा, सक्वचंगु वनेगु ।\",\n" +
			"\"FestivalShortDesc2\": \"मुखः अस्तमि\",\n" +
			"\"FestivalDesc3\": \"महाअष्टमी/ बलम्बुमा जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"बलम्बुमा जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 10,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sankhadhar Day\",\n" +
			"\"FestivalShortDesc1\": \"Sankhadhar Day\",\n" +
			"\"FestivalDesc2\": \"शंखधर दिवस ।\",\n" +
			"\"FestivalShortDesc2\": \"शंखधर दिवस\",\n" +
			"\"FestivalDesc3\": \"शंखधर दिवस \",\n" +
			"\"FestivalShortDesc3\": \"शंखधर दिवस \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 14,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"World Diabetes Day\",\n" +
			"\"FestivalShortDesc1\": \"World Diabetes.\",\n" +
			"\"FestivalDesc2\": \"विश्व मधुमेह दिवस ।\",\n" +
			"\"FestivalShortDesc2\": \"विश्व मधुमेह द.\",\n" +
			"\"FestivalDesc3\": \"विश्व मधुमेह दिवस\",\n" +
			"\"FestivalShortDesc3\": \"विश्व मधुमेह द.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 8,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Haribodhani Ekadasi \",\n" +
			"\"FestivalShortDesc1\": \"Haribodhani Ek.\",\n" +
			"\"FestivalDesc2\": \"हरिबोधिनी एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"हरिबोधिनी एकाद.\",\n" +
			"\"FestivalDesc3\": \"हरिबोधिनी एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"हरिबोधिनी एकाद.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Haribodhani Ekadasi \",\n" +
			"\"FestivalShortDesc1\": \"Haribodhani Ek.\",\n" +
			"\"FestivalDesc2\": \"हरिबोधिनी एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"हरिबोधिनी एकाद.\",\n" +
			"\"FestivalDesc3\": \"हरिबोधिनी एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"हरिबोधिनी एकाद.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 12,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Changunarayan Mela\",\n" +
			"\"FestivalShortDesc1\": \"Changunarayan. \",\n" +
			"\"FestivalDesc2\": \"चांगुनारायण मेला\",\n" +
			"\"FestivalShortDesc2\": \"चांगुनारायण मे.\",\n" +
			"\"FestivalDesc3\": \"चांगुनारायण मेला\",\n" +
			"\"FestivalShortDesc3\": \"चांगुनारायण मे.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 14,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Baikuntha Chaturdashi\",\n" +
			"\"FestivalShortDesc1\": \"Baikuntha Chat.\",\n" +
			"\"FestivalDesc2\": \"बैकुण्ठ चतुर्दशी\",\n" +
			"\"FestivalShortDesc2\": \"बैकुण्ठ चतुर्द.\",\n" +
			"\"FestivalDesc3\": \"बैकुण्ठ चतुर्दशी\",\n" +
			"\"FestivalShortDesc3\": \"बैकुण्ठ चतुर्दशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sakimila Purnima/ Guru Nanak Jayanti\",\n" +
			"\"FestivalShortDesc1\": \"Guru Nanak Jay.\",\n" +
			"\"FestivalDesc2\": \"सकिमिला पुन्हि, गुरु नानक जयन्ति, चतुर्मास ब्रत क्वचाइगु\",\n" +
			"\"FestivalShortDesc2\": \"सकिमिला पुन्हि\",\n" +
			"\"FestivalDesc3\": \"सकिमिला पूर्णिमा, गुरु नानक जयन्ति, चतुर्मास व्रत समाप्त\",\n" +
			"\"FestivalShortDesc3\": \"सकिमिला पूर्णि.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 16,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Thankot Jatra\",\n" +
			"\"FestivalShortDesc1\": \"\",\n" +
			"\"FestivalDesc2\": \"थक्वाः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"थक्वाः जात्रा\",\n" +
			"\"FestivalDesc3\": \"थानकोटमा जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"थानकोटमा जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 20,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"International Children's Day\",\n" +
			"\"FestivalShortDesc1\": \"Intl Children'\",\n" +
			"\"FestivalDesc2\": \"अन्तर्राष्ट्रिय बाल दिवस\",\n" +
			"\"FestivalShortDesc2\": \"\",\n" +
			"\"FestivalDesc3\": \"अन्तर्राष्ट्रिय बाल दिवस\",\n" +
			"\"FestivalShortDesc3\": \"\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 21,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"World Television Day\",\n" +
			"\"FestivalShortDesc1\": \"World Televisi.\",\n" +
			"\"FestivalDesc2\": \"विश्व टेलिभिजन दिवस\",\n" +
			"\"FestivalShortDesc2\": \"विश्व टेलिभिजन.\",\n" +
			"\"FestivalDesc3\": \"विश्व टेलिभिजन दिवस\",\n" +
			"\"FestivalShortDesc3\": \"विश्व टेलिभिजन.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 23,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Bhairav Astami\",\n" +
			"\"FestivalShortDesc1\": \"Bhairav Astami\",\n" +
			"\"FestivalDesc2\": \"भैरब अस्तमि\",\n" +
			"\"FestivalShortDesc2\": \"भैरब अस्तमि\",\n" +
			"\"FestivalDesc3\": \"भैरव अष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"भैरव अष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Guheswari Jatra/ Utpatika Ekadasi\",\n" +
			"\"FestivalShortDesc1\": \"Guheswari Ja.\",\n" +
			"\"FestivalDesc2\": \"गुह्येश्वरी जात्रा, उत्पतिका एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"गुह्येश्वरी जा.\",\n" +
			"\"FestivalDesc3\": \"गुह्येश्वरी जात्रा, उत्पतिका एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"गुह्येश्वरी जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"World AIDS Day\",\n" +
			"\"FestivalShortDesc1\": \"World AIDS Day\",\n" +
			"\"FestivalDesc2\": \"विश्व एड्स दिवस\",\n" +
			"\"FestivalShortDesc2\": \"विश्व एड्स दिव.\",\n" +
			"\"FestivalDesc3\": \"विश्व एड्स दिवस\",\n" +
			"\"FestivalShortDesc3\": \"\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 27,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Triveni Mela\",\n" +
			"\"FestivalShortDesc1\": \"\",\n" +
			"\"FestivalDesc2\": \"त्रिवेणी मेला\",\n" +
			"\"FestivalShortDesc2\": \"\",\n" +
			"\"FestivalDesc3\": \" त्रिवेणी मेला\",\n" +
			"\"FestivalShortDesc3\": \"\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 28,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Luti Azima Gamay Taigu\",\n" +
			"\"FestivalShortDesc1\": \"Luti Azima Gam.\",\n" +
			"\"FestivalDesc2\": \"लुति अजिमा गमय् तइगु\",\n" +
			"\"FestivalShortDesc2\": \"लुति अजिमा गमय.\",\n" +
			"\"FestivalDesc3\": \"लुति अजिमा गमय् तइगु\",\n" +
			"\"FestivalShortDesc3\": \"लुति अजिमा गमय.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Balachaturdashi\",\n" +
			"\"FestivalShortDesc1\": \"Balachaturdasi\",\n" +
			"\"FestivalDesc2\": \"बालाचःह्रे / बाला चतुर्दशी\",\n" +
			"\"FestivalShortDesc2\": \"बालाचःह्रे\",\n" +
			"\"FestivalDesc3\": \"बाला चतुर्दशी\",\n" +
			"\"FestivalShortDesc3\": \"बाला चतुर्दशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 3,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"International Specially Abled Day\",\n" +
			"\"FestivalShortDesc1\": \"\",\n" +
			"\"FestivalDesc2\": \"अन्तर्राष्ट्रिय अपाङ्ग दिवस\",\n" +
			"\"FestivalShortDesc2\": \"\",\n" +
			"\"FestivalDesc3\": \"अन्तर्राष्ट्रिय अपाङ्ग दिवस\",\n" +
			"\"FestivalShortDesc3\": \"\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 30,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Luti Azima Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Luti Azima Jat.\",\n" +
			"\"FestivalDesc2\": \"लुति अजिमा जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"लुति अजिमा जात.\",\n" +
			"\"FestivalDesc3\": \"लुति अजिमा जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"लुति अजिमा जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 3,\n" +
			"\"TithiType\": 9,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Swayambhu Lal Shrestha Day\",\n" +
			"\"FestivalShortDesc1\": \"Swayambhu Lal. \",\n" +
			"\"FestivalDesc2\": \"स्वयम्भु लाल श्रेष्ठ बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"स्वयम्भु लाल श.\",\n" +
			"\"FestivalDesc3\": \"स्वयम्भु लाल श्रेष्ठ जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"स्वयम्भु लाल श.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 4,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Nisthananda Day\",\n" +
			"\"FestivalShortDesc1\": \"Nisthananda Da.\",\n" +
			"\"FestivalDesc2\": \"निष्ठानन्द बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"निष्ठानन्द बुन.\",\n" +
			"\"FestivalDesc3\": \"निष्ठानन्द जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"निष्ठानन्द जयन.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 5,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Biwaha Panchami\",\n" +
			"\"FestivalShortDesc1\": \"Biwaha Pancham.\",\n" +
			"\"FestivalDesc2\": \"विवाह पन्चमि\",\n" +
			"\"FestivalShortDesc2\": \"विवाह पन्चमि\",\n" +
			"\"FestivalDesc3\": \"विवाह पन्चमी\",\n" +
			"\"FestivalShortDesc3\": \"विवाह पन्चमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 10,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Human Rights Day\",\n" +
			"\"FestivalShortDesc1\": \"Human Rights D.\",\n" +
			"\"FestivalDesc2\": \"मानव अधिकार दिवस\",\n" +
			"\"FestivalShortDesc2\": \"मानव अधिकार दि.\",\n" +
			"\"FestivalDesc3\": \"मानव अधिकार दिवस\",\n" +
			"\"FestivalShortDesc3\": \"मानव अधिकार दि.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Bakhunmada Astami\",\n" +
			"\"FestivalShortDesc1\": \"Bakhunmada Ast.\",\n" +
			"\"FestivalDesc2\": \"बखुंमदः अस्तमि\",\n" +
			"\"FestivalShortDesc2\": \"बखुंमदः अस्तमि\",\n" +
			"\"FestivalDesc3\": \"बखुंमदः अष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"बखुंमदः अष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 9,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Panga Vaishnavi Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Panga Vaishnav.\",\n" +
			"\"FestivalDesc2\": \"पांगाय् वैष्णवी द्यः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"पांगाय् वैष्णव.\",\n" +
			"\"FestivalDesc3\": \"पांगामा वैष्णवी देवी जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"पांगामा वैष्णव.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 10,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Kirtipur Indrayani Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Kirtipur Indra.\",\n" +
			"\"FestivalDesc2\": \"किपुली इन्द्रायणी जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"किपुली इन्द्रा.\",\n" +
			"\"FestivalDesc3\": \"कीर्तिपुरमा इन्द्रायणी जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"कीर्तिपुरमा इन.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Mokshyada Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Mokshyada Ek.\",\n" +
			"\"FestivalDesc2\": \"मोक्षदा एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"मोक्षदा एकादसि\",\n" +
			"\"FestivalDesc3\": \"मोक्षदा एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"मोक्षदा एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Yomari Purnima, Udhauli Parva, Dhanya Purnima\",\n" +
			"\"FestivalShortDesc1\": \"Yomari Purnima\",\n" +
			"\"FestivalDesc2\": \"यःमरि पुन्हि, ज्यापु दिवस, उँधौली पर्व, धान्य पूर्णिमा\",\n" +
			"\"FestivalShortDesc2\": \"यःमरि पुन्हि\",\n" +
			"\"FestivalDesc3\": \"उधौली पर्व, धान्य पूर्णिमा, यःमरि पूर्णिमा\",\n" +
			"\"FestivalShortDesc3\": \"उधौली पर्व\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 17,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Thechva Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Thechva Jatra\",\n" +
			"\"FestivalDesc2\": \"थेच्व जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"थेच्व जात्रा\",\n" +
			"\"FestivalDesc3\": \"थेच्व जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"थेच्व जात्रा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 18,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Mahamanjushree Mela at Bhaktapur\",\n" +
			"\"FestivalShortDesc1\": \"Mahamanjushree.\",\n" +
			"\"FestivalDesc2\": \"ख्वपय् ल्हासापाक्व महामन्जुश्री मेला\",\n" +
			"\"FestivalShortDesc2\": \"ख्वपय् ल्हासाप.\",\n" +
			"\"FestivalDesc3\": \"भक्तपुरमा ल्हासापाक्व महामन्जुश्री मेला\",\n" +
			"\"FestivalShortDesc3\": \"भक्तपुरमा ल्हा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 25,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Christmas\",\n" +
			"\"FestivalShortDesc1\": \"Christmas\",\n" +
			"\"FestivalDesc2\": \"क्रिसमस\",\n" +
			"\"FestivalShortDesc2\": \"क्रिसमस\",\n" +
			"\"FestivalDesc3\": \"क्रिसमस\",\n" +
			"\"FestivalShortDesc3\": \"क्रिसमस\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 25,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Malakhwa Disi/ Sambar Udaya Day/ Sambarodaya Festival\",\n" +
			"\"FestivalShortDesc1\": \"Sambarodaya Fe.\",\n" +
			"\"FestivalDesc2\": \"मालाख्वः दिसि (वज्रयान बौद्धया मूूपुजा), सम्बर उदय दिन, सम्बरोदय पर्व\",\n" +
			"\"FestivalShortDesc2\": \"मालाख्वः दिसि \",\n" +
			"\"FestivalDesc3\": \"मलाख्वा दिसी/ सम्बर उदय दिन/ सम्बरोदय पर्व\",\n" +
			"\"FestivalShortDesc3\": \"सम्बर उदय दिन\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Tamu Lhosar, Saphala Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Tamu Lhosar\",\n" +
			"\"FestivalDesc2\": \"तमु ल्होसार, साफला एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"तमु ल्होसार\",\n" +
			"\"FestivalDesc3\": \"तमु ल्होसार, साफला एकादसि\",\n" +
			"\"FestivalShortDesc3\": \"तमु ल्होसार\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 28,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Chahrhe Puja/ Disi Charhe\",\n" +
			"\"FestivalShortDesc1\": \"Chahrhe Puja\",\n" +
			"\"FestivalDesc2\": \"चःह्रे पुजा, दिसि चःह्रे, तु मुइकेगु\",\n" +
			"\"FestivalShortDesc2\": \"चःह्रे पुजा\",\n" +
			"\"FestivalDesc3\": \"चःह्रे पूजा, दिसि चःह्रे\",\n" +
			"\"FestivalShortDesc3\": \"चःह्रे पूजा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Tol Lhosar\",\n" +
			"\"FestivalShortDesc1\": \"Tol Lhosar\",\n" +
			"\"FestivalDesc2\": \"तोल ल्होसार\",\n" +
			"\"FestivalShortDesc2\": \"तोल ल्होसार\",\n" +
			"\"FestivalDesc3\": \"तोल ल्होसार\",\n" +
			"\"FestivalShortDesc3\": \"तोल ल्होसार\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Janaba: Dya: Nhawan\",\n" +
			"\"FestivalShortDesc1\": \"Janaba: Dya: N.\",\n" +
			"\"FestivalDesc2\": \"जनबहाःद्यः न्हवं\",\n" +
			"\"FestivalShortDesc2\": \"जनबहाःद्यः न्ह\",\n" +
			"\"FestivalDesc3\": \"जनबहाःद्यः न्हवं\",\n" +
			"\"FestivalShortDesc3\": \"जनबहाःद्यः न्ह.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 27,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Prithvi Jayanti, National Unity Day\",\n" +
			"\"FestivalShortDesc1\": \"Prithvi Jayanti\",\n" +
			"\"FestivalDesc2\": \"पृथ्वी जयन्ती, राष्ट्रिय एकता दिवस\",\n" +
			"\"FestivalShortDesc2\": \"पृथ्वी जयन्ती\",\n" +
			"\"FestivalDesc3\": \"पृथ्वी जयन्ति, राष्ट्रिय एकता दिवस\",\n" +
			"\"FestivalShortDesc3\": \"पृथ्वी जयन्ति\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Putrada Ekadasi\",\n" +
			"\"FestivalShortDesc1\": \"Putrada Ekadas\",\n" +
			"\"FestivalDesc2\": \"पुत्रदा एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"पुत्रदा एकादसि\",\n" +
			"\"FestivalDesc3\": \"पुत्रदा एकादशी \",\n" +
			"\"FestivalShortDesc3\": \"पुत्रदा एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 12,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Musyaduli\",\n" +
			"\"FestivalShortDesc1\": \"Musyaduli\",\n" +
			"\"FestivalDesc2\": \"मुस्यादुलि\",\n" +
			"\"FestivalShortDesc2\": \"मुस्यादुलि\",\n" +
			"\"FestivalDesc3\": \"मुस्यादुलि\",\n" +
			"\"FestivalShortDesc3\": \"मुस्यादुलि\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Ghyu Chaku Sankranti, Maghe Sakranti, Maghi\",\n" +
			"\"FestivalShortDesc1\": \"Ghyu Chaku San.\",\n" +
			"\"FestivalDesc2\": \"घ्यः चाकु संल्हू, माघे संक्रान्ति \",\n" +
			"\"FestivalShortDesc2\": \"घ्यः चाकु संल्, माघे संक्रान्ति \",\n" +
			"\"FestivalDesc3\": \"घ्यः चाकु संक्रान्ति, माघे संक्रान्ति \",\n" +
			"\"FestivalShortDesc3\": \"घ्यः चाकु संक्, माघे संक्रान्ति .\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 2,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Earthquake Safety Day\",\n" +
			"\"FestivalShortDesc1\": \"Earthquake Saf.\",\n" +
			"\"FestivalDesc2\": \"भूकम्प सुरक्षा दिवस\",\n" +
			"\"FestivalShortDesc2\": \"भूकम्प सुरक्षा.\",\n" +
			"\"FestivalDesc3\": \"भूकम्प सुरक्षा दिवस\",\n" +
			"\"FestivalShortDesc3\": \"भूकम्प सुरक्षा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Mila Purnima/ Swosthani Brata Prarambha\",\n" +
			"\"FestivalShortDesc1\": \"Swosthani Brat.\",\n" +
			"\"FestivalDesc2\": \"मिला पुन्हि, स्वस्थानी ब्रत शुरु, चांगुनारां (हरिहरिहरि बाहन लोकेश्वर जात्रा), येँया लाय्\u200Cकुली चाभारा तछ्याइगु\",\n" +
			"\"FestivalShortDesc2\": \"मिला पुन्हि\",\n" +
			"\"FestivalDesc3\": \"मिला पूर्णिमा/ स्वस्थानी व्रत शुरु\",\n" +
			"\"FestivalShortDesc3\": \"स्वस्थानी व्रत.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 16,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Bhaktapurs's Bhindya Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Bhaktapurs's B.\",\n" +
			"\"FestivalDesc2\": \"सिखंमू बहाःया प्वहेलापुजा भ्वय्, ख्वपय् भिन्द्यः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"सिखंमू बहाःया.\",\n" +
			"\"FestivalDesc3\": \"भक्तपुरमा भीमसेन जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"भक्तपुरमा भीमस.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 24,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Tebaha: Busadan\",\n" +
			"\"FestivalShortDesc1\": \"Tebaha: Busada.\",\n" +
			"\"FestivalDesc2\": \"तेबहाः बुसादँ\",\n" +
			"\"FestivalShortDesc2\": \"तेबहाः बुसादँ.\",\n" +
			"\"FestivalDesc3\": \"तेबहाः बुसादँ\",\n" +
			"\"FestivalShortDesc3\": \"तेबहाः बुसादँ.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Khatila Ekadasi\",\n" +
			"\"FestivalShortDesc1\": \"Khatila Ek.\",\n" +
			"\"FestivalDesc2\": \"खतिला एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"खतिला एकादसि\",\n" +
			"\"FestivalDesc3\": \"खतिला एकादशी \",\n" +
			"\"FestivalShortDesc3\": \"खतिला एकादशी \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 16,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Martyr's Day\",\n" +
			"\"FestivalShortDesc1\": \"Martyr's Day\",\n" +
			"\"FestivalDesc2\": \"शहिद दिवस\",\n" +
			"\"FestivalShortDesc2\": \"शहिद दिवस\",\n" +
			"\"FestivalDesc3\": \"शहिद दिवस\",\n" +
			"\"FestivalShortDesc3\": \"शहिद दिवस\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Lain Charhe\",\n" +
			"\"FestivalShortDesc1\": \"Lain Charhe\",\n" +
			"\"FestivalDesc2\": \"लैंचःह्रे\",\n" +
			"\"FestivalShortDesc2\": \"लैंचःह्रे\",\n" +
			"\"FestivalDesc3\": \"लैंचःह्रे\",\n" +
			"\"FestivalShortDesc3\": \"लैंचःह्रे\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Sonam Lhosar\",\n" +
			"\"FestivalShortDesc1\": \"Sonam Lhosar\",\n" +
			"\"FestivalDesc2\": \"सोनम ल्होसार\",\n" +
			"\"FestivalShortDesc2\": \"सोनम ल्होसार\",\n" +
			"\"FestivalDesc3\": \"सोनम ल्होसार\",\n" +
			"\"FestivalShortDesc3\": \"सोनम ल्होसार\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 5,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Shreepanchami\",\n" +
			"\"FestivalShortDesc1\": \"Shreepanchami\",\n" +
			"\"FestivalDesc2\": \"श्रीपञ्चमी\",\n" +
			"\"FestivalShortDesc2\": \"श्रीपञ्चमी\",\n" +
			"\"FestivalDesc3\": \"श्रीपञ्चमी / बसन्त पन्चमी\",\n" +
			"\"FestivalShortDesc3\": \"श्रीपञ्चमी \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 7,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Achala Saptami\",\n" +
			"\"FestivalShortDesc1\": \"Achala Saptami\",\n" +
			"\"FestivalDesc2\": \"अचला सप्तमि, लगला चुयेके\",\n" +
			"\"FestivalShortDesc2\": \"अचला सप्तमि\",\n" +
			"\"FestivalDesc3\": \"अचला सप्तमी\",\n" +
			"\"FestivalShortDesc3\": \"अचला सप्तमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Bhimastami\",\n" +
			"\"FestivalShortDesc1\": \"Bhimastami\",\n" +
			"\"FestivalDesc2\": \"भिमास्तमि \",\n" +
			"\"FestivalShortDesc2\": \"भिमास्तमि \",\n" +
			"\"FestivalDesc3\": \"भिमाष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"भिमाष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Bhin Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Bhin Ekadashi\",\n" +
			"\"FestivalDesc2\": \"भिं एकादशी\",\n" +
			"\"FestivalShortDesc2\": \"भिं एकादशी\",\n" +
			"\"FestivalDesc3\": \"ठूलो एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"ठूलो एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 12,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sanyaduli\",\n" +
			"\"FestivalShortDesc1\": \"Sanyaduli\",\n" +
			"\"FestivalDesc2\": \"वँतु माघ खः जात्रा, सन्यादुलि\",\n" +
			"\"FestivalShortDesc2\": \"वँतु माघ खः जा\",\n" +
			"\"FestivalDesc3\": \"सन्यादुलि\",\n" +
			"\"FestivalShortDesc3\": \"सन्यादुलि\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 14,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Valentine's day\",\n" +
			"\"FestivalShortDesc1\": \"Valentine's da.\",\n" +
			"\"FestivalDesc2\": \"भ्यालेन्टाइन डे\",\n" +
			"\"FestivalShortDesc2\": \"भ्यालेन्टाइन ड.\",\n" +
			"\"FestivalDesc3\": \"भ्यालेन्टाइन डे\",\n" +
			"\"FestivalShortDesc3\": \"भ्यालेन्टाइन ड.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Swosthani Brata Samapti\",\n" +
			"\"FestivalShortDesc1\": \"Swosthani Brat.\",\n" +
			"\"FestivalDesc2\": \"सि पुन्हि, स्वस्थानी व्रत समाप्ति, ख्वपदेय् आचाःगुथि\",\n" +
			"\"FestivalShortDesc2\": \"सि पुन्हि\",\n" +
			"\"FestivalDesc3\": \"स्वस्थानी व्रत समाप्ति\",\n" +
			"\"FestivalShortDesc3\": \"स्वस्थानी व्रत.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 7,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Democracy Day\",\n" +
			"\"FestivalShortDesc1\": \"Democracy Day\",\n" +
			"\"FestivalDesc2\": \"प्रजातन्त्र दिवस\",\n" +
			"\"FestivalShortDesc2\": \"प्रजातन्त्र दि.\",\n" +
			"\"FestivalDesc3\": \"प्रजातन्त्र दिवस\",\n" +
			"\"FestivalShortDesc3\": \"प्रजातन्त्र दि.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 2,\n" +
			"\"Day\": 21,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"World Mother Language Day\",\n" +
			"\"FestivalShortDesc1\": \"World Mother L.\",\n" +
			"\"FestivalDesc2\": \"विश्व मातृभाषा दिवस\",\n" +
			"\"FestivalShortDesc2\": \"विश्व मातृभाषा.\",\n" +
			"\"FestivalDesc3\": \"विश्व मातृभाषा दिवस\",\n" +
			"\"FestivalShortDesc3\": \"विश्व मातृभाषा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Silachahre/ Maha Shivaratri\",\n" +
			"\"FestivalShortDesc1\": \"Maha Shivaratri\",\n" +
			"\"FestivalDesc2\": \"सिलाचःह्रे/ मुखः शिवरात्री\",\n" +
			"\"FestivalShortDesc2\": \"सिलाचःह्रे\",\n" +
			"\"FestivalDesc3\": \"सिलाचःह्रे / महा शिवरात्री\",\n" +
			"\"FestivalShortDesc3\": \"महा शिवरात्री\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Gyalpo Lhosar\",\n" +
			"\"FestivalShortDesc1\": \"Gyalpo Lhosar\",\n" +
			"\"FestivalDesc2\": \"ग्याल्पो ल्होसार\",\n" +
			"\"FestivalShortDesc2\": \"ग्याल्पो ल्होस.\",\n" +
			"\"FestivalDesc3\": \"ग्याल्पो ल्होसार\",\n" +
			"\"FestivalShortDesc3\": \"ग्याल्पो ल्होस\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"International Women's Day\",\n" +
			"\"FestivalShortDesc1\": \"Intl Women's D.\",\n" +
			"\"FestivalDesc2\": \"अन्तर्राष्ट्रिय महिला दिवस\",\n" +
			"\"FestivalShortDesc2\": \"अन्तर्राष्ट्रि.\",\n" +
			"\"FestivalDesc3\": \"अन्तर्राष्ट्रिय महिला दिवस\",\n" +
			"\"FestivalShortDesc3\": \"अन्तर्राष्ट्रि\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Chira Swaigu\",\n" +
			"\"FestivalShortDesc1\": \"Chira Swaigu\",\n" +
			"\"FestivalDesc2\": \"चीर स्वाइगु, होलि शुरु\",\n" +
			"\"FestivalShortDesc2\": \"चीर स्वाइगु\",\n" +
			"\"FestivalDesc3\": \"चीर स्वाइगु, होलि शुरु\",\n" +
			"\"FestivalShortDesc3\": \"चीर स्वाइगु\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 13,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Ye Dathupui Acha Guthi\",\n" +
			"\"FestivalShortDesc1\": \"Ye Dathupui Ac.\",\n" +
			"\"FestivalDesc2\": \"येँ दथुपुइँ आचाःगुथि\",\n" +
			"\"FestivalShortDesc2\": \"येँ दथुपुइँ आच.\",\n" +
			"\"FestivalDesc3\": \"येँ दथुपुइँ आचाःगुथि\",\n" +
			"\"FestivalShortDesc3\": \"येँ दथुपुइँ आच.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 14,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Holi \",\n" +
			"\"FestivalShortDesc1\": \"Holi \",\n" +
			"\"FestivalDesc2\": \"होलि पुन्हि, गुरुमापायात जा नकीगु, चीर क्वःथलीगु\",\n" +
			"\"FestivalShortDesc2\": \"होलि पुन्हि\",\n" +
			"\"FestivalDesc3\": \"होलि पूर्णिमा\",\n" +
			"\"FestivalShortDesc3\": \"होलि पूर्णिमा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Holi (Terai)\",\n" +
			"\"FestivalShortDesc1\": \"Holi (Terai)\",\n" +
			"\"FestivalDesc2\": \"तराइ होलि\",\n" +
			"\"FestivalShortDesc2\": \"तराइ होलि\",\n" +
			"\"FestivalDesc3\": \"तराइ होलि\",\n" +
			"\"FestivalShortDesc3\": \"तराइ होलि\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 16,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Chankadhya Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Chankadhya Jat.\",\n" +
			"\"FestivalDesc2\": \"चकंद्यः जात्रा, नाला करुणामय न्हवं\",\n" +
			"\"FestivalShortDesc2\": \"चकंद्यः जात्रा\",\n" +
			"\"FestivalDesc3\": \"चकंद्यः जात्रा, नाला करुणामय न्हवं\",\n" +
			"\"FestivalShortDesc3\": \"चकंद्यः जात्रा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 17,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Chankadhya Wanjala\",\n" +
			"\"FestivalShortDesc1\": \"Chankadhya Wan.\",\n" +
			"\"FestivalDesc2\": \"चकंद्यः वन्जला \",\n" +
			"\"FestivalShortDesc2\": \"चकंद्यः वन्जला\",\n" +
			"\"FestivalDesc3\": \"चकंद्यः वन्जला \",\n" +
			"\"FestivalShortDesc3\": \"चकंद्यः वन्जला.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 18,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Nala Karunamaya Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Nala Karunamay.\",\n" +
			"\"FestivalDesc2\": \"नाला करुणामय जात्रा \",\n" +
			"\"FestivalShortDesc2\": \"नाला करुणामय ज.\",\n" +
			"\"FestivalDesc3\": \"नाला करुणामय जात्रा \",\n" +
			"\"FestivalShortDesc3\": \"नाला करुणामय ज.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 23,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sitala Astami\",\n" +
			"\"FestivalShortDesc1\": \"Sitala Astami\",\n" +
			"\"FestivalDesc2\": \"सितला अस्तमि, दुरुं च्याँय् च्याँय्, देय् आचाःगुथि\",\n" +
			"\"FestivalShortDesc2\": \"सितला अस्तमि, \",\n" +
			"\"FestivalDesc3\": \"सितला अष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"सितला अष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 27,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Girija Prasad Joshi Day\",\n" +
			"\"FestivalShortDesc1\": \"Girija Prasad.\",\n" +
			"\"FestivalDesc2\": \"गिरिजाप्रसाद जोशी बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"गिरिजाप्रसाद ज.\",\n" +
			"\"FestivalDesc3\": \"गिरिजाप्रसाद जोशी जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"गिरिजाप्रसाद ज.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Paha Cha:rhe/ Pisach Chaturdashi\",\n" +
			"\"FestivalShortDesc1\": \"Paha Cha:rhe\",\n" +
			"\"FestivalDesc2\": \"पाहां चःह्रे / पासा चःह्रे, थिमिया आचाःगुथि / लुँमरि पिसाच गुथि / तिन्ख्यलय् द्यः ल्वाकीगु\",\n" +
			"\"FestivalShortDesc2\": \"पाहां चःह्रे\",\n" +
			"\"FestivalDesc3\": \"पाहां चःह्रे / पिशाच चतुर्दशी\",\n" +
			"\"FestivalShortDesc3\": \"पाहां चःह्रे\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 30,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Ghode Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Ghode Jatra\",\n" +
			"\"FestivalDesc2\": \"घोडा जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"घोडा जात्रा\",\n" +
			"\"FestivalDesc3\": \"घोडा जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"घोडा जात्रा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Chwabaha: Nhawan\",\n" +
			"\"FestivalShortDesc1\": \"Chwabaha: Nhaw.\",\n" +
			"\"FestivalDesc2\": \"च्वबहाःद्यः न्हवं, असनय् द्यः ल्वाकीगु\",\n" +
			"\"FestivalShortDesc2\": \"च्वबहाःद्यः न्\",\n" +
			"\"FestivalDesc3\": \"च्वबहाःद्यः न्हवं, असनय् द्यः ल्वाकीगु\",\n" +
			"\"FestivalShortDesc3\": \"च्वबहाःद्यः न्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 4,\n" +
			"\"Day\": 7,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"World Health Day\",\n" +
			"\"FestivalShortDesc1\": \"World Health D.\",\n" +
			"\"FestivalDesc2\": \"विश्व स्वास्थ्य दिवस\",\n" +
			"\"FestivalShortDesc2\": \"विश्व स्वास्थ्.\",\n" +
			"\"FestivalDesc3\": \"विश्व स्वास्थ्य दिवस\",\n" +
			"\"FestivalShortDesc3\": \"विश्व स्वास्थ्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Chaitra Dashain/ Seto Machhendra Nath Rath Yatra\",\n" +
			"\"FestivalShortDesc1\": \"Chaitra Dashai\",\n" +
			"\"FestivalDesc2\": \"चैत्र दशैं, जनबहाःद्यः सालीगु\",\n" +
			"\"FestivalShortDesc2\": \"चैत्र दशैं\",\n" +
			"\"FestivalDesc3\": \"चैत्र दशैं / सेतो मच्छेन्द्र नाथ रथ यात्रा\",\n" +
			"\"FestivalShortDesc3\": \"चैत्र दशैं \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 9,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Ram Nawami\",\n" +
			"\"FestivalShortDesc1\": \"Ram Nawami\",\n" +
			"\"FestivalDesc2\": \"राम नःमि\",\n" +
			"\"FestivalShortDesc2\": \"राम नःमि\",\n" +
			"\"FestivalDesc3\": \"राम नवमी \",\n" +
			"\"FestivalShortDesc3\": \"राम नवमी \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Kamada Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Kamada Ekadash\",\n" +
			"\"FestivalDesc2\": \" कामदा एकादसि\",\n" +
			"\"FestivalShortDesc2\": \" कामदा एकादसि\",\n" +
			"\"FestivalDesc3\": \" कामदा एकादशी \",\n" +
			"\"FestivalShortDesc3\": \"कामदा एकादशी \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"BS New Year 2079/ Bisket Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Bisket Jatra\",\n" +
			"\"FestivalDesc2\": \"बैशाख २०७९ शुरु, बिस्काः जात्रा, खायू संल्हू, सपन तीर्थ वनेगु\",\n" +
			"\"FestivalShortDesc2\": \"बिस्काः जात्रा\",\n" +
			"\"FestivalDesc3\": \"नयाँ वर्ष २०७९/ बिस्केट जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"बिस्केट जात्रा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 14,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Manmayaju Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Manmayaju Jatra.\",\n" +
			"\"FestivalDesc2\": \"मनमय्\u200Cजु जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"मनमय्\u200Cजु जात्र\",\n" +
			"\"FestivalDesc3\": \"मनमय्\u200Cजु जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"मनमय्\u200Cजु जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Lhuti Purnima/ Balaju Baisdhara Mela\",\n" +
			"\"FestivalShortDesc1\": \"Lhuti Purnima\",\n" +
			"\"FestivalDesc2\": \"ल्हुति पुन्हि, दोलखा करुणामय न्हवं, नामसंगीतिया मू न्हि, येँ दथुपुइँ आचाःगुथि\",\n" +
			"\"FestivalShortDesc2\": \"ल्हुति पुन्हि\",\n" +
			"\"FestivalDesc3\": \"ल्हुति पूर्णिमा / बालाजु बाइसधारा मेला\",\n" +
			"\"FestivalShortDesc3\": \"ल्हुति पूर्णि.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 16,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Dolakha Karunamaya Saligu/ Bungdya: Nhawan\",\n" +
			"\"FestivalShortDesc1\": \"Bungdya: Nhawa\",\n" +
			"\"FestivalDesc2\": \"बुंगद्यः न्हवं, दोलखा करुणमय सालीगु, म्हय्\u200Cपिद्यः जात्रा, नरः तिसा पुखू मेला\",\n" +
			"\"FestivalShortDesc2\": \"बुंगद्यः न्हवं\",\n" +
			"\"FestivalDesc3\": \"बुंगद्यः न्हवं, दोलखा करुणमय सालीगु, म्हय्\u200Cपिद्यः जात्रा, गहनापोखरी जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"बुंगद्यः न्हवं\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 18,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sankhu Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Sankhu Jatra\",\n" +
			"\"FestivalDesc2\": \"सक्व याः\",\n" +
			"\"FestivalShortDesc2\": \"सक्व याः\",\n" +
			"\"FestivalDesc3\": \"साँखु जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"साँखु जात्रा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 19,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sakwa Twacha Tiya Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Sakwa Twacha T.\",\n" +
			"\"FestivalDesc2\": \"सक्वय् त्वाःचा तियाः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"सक्वय् त्वाःचा.\",\n" +
			"\"FestivalDesc3\": \"सक्वय् त्वाःचा तियाः जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"सक्वय् त्वाःचा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 21,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Baghdwar Mela\",\n" +
			"\"FestivalShortDesc1\": \"Baghdwar Mela\",\n" +
			"\"FestivalDesc2\": \"धिनाच्व सिपूच्व मेला /वाकद्वार मेला\",\n" +
			"\"FestivalShortDesc2\": \"धिनाच्व सिपूच्.\",\n" +
			"\"FestivalDesc3\": \"वाकद्वार मेला \",\n" +
			"\"FestivalShortDesc3\": \"वाकद्वार मेला \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Democracy Day\",\n" +
			"\"FestivalShortDesc1\": \"Democracy Day\",\n" +
			"\"FestivalDesc2\": \"लोकतन्त्र दिवस\",\n" +
			"\"FestivalShortDesc2\": \"लोकतन्त्र दिवस\",\n" +
			"\"FestivalDesc3\": \"लोकतन्त्र दिवस\",\n" +
			"\"FestivalShortDesc3\": \"लोकतन्त्र दिवस\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Baruthini Ekadashi \",\n" +
			"\"FestivalShortDesc1\": \"Baruthini Ek.\",\n" +
			"\"FestivalDesc2\": \"बरुथिनि एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"बरुथिनि एकादसि\",\n" +
			"\"FestivalDesc3\": \"बरुथिनि एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"बरुथिनि एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Matati Charhe\",\n" +
			"\"FestivalShortDesc1\": \"Matati Charhe\",\n" +
			"\"FestivalDesc2\": \"माताति चःह्रे\",\n" +
			"\"FestivalShortDesc2\": \"माताति चःह्रे\",\n" +
			"\"FestivalDesc3\": \"माताति चःह्रे\",\n" +
			"\"FestivalShortDesc3\": \"माताति चःह्रे\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 30,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Mother's Day\",\n" +
			"\"FestivalShortDesc1\": \"Mother's Day\",\n" +
			"\"FestivalDesc2\": \"मांया ख्वाः स्वयेगु । येँ क्वःने पुइँ आचाःगुथि\",\n" +
			"\"FestivalShortDesc2\": \"मांया ख्वाः स्.\",\n" +
			"\"FestivalDesc3\": \"आमाको मुख हेर्ने\",\n" +
			"\"FestivalShortDesc3\": \"आमाको मुख हर्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 1,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Labor Day\",\n" +
			"\"FestivalShortDesc1\": \"Labor Day\",\n" +
			"\"FestivalDesc2\": \"बुंगद्यः रथय् तइगु, योगवीर सिंह बुन्हि, पाःलाःबि (पलाँसया पु) त्वनेगु, मजदुर दिवस, \",\n" +
			"\"FestivalShortDesc2\": \"बुंगद्यः रथय्.\",\n" +
			"\"FestivalDesc3\": \"मजदुर दिवस\",\n" +
			"\"FestivalShortDesc3\": \"मजदुर दिवस\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 3,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Akshya Tritiya\",\n" +
			"\"FestivalShortDesc1\": \"Akshya Tritiya\",\n" +
			"\"FestivalDesc2\": \"अक्षय तृतिया, लुभु महालक्ष्मी व भैरब जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"अक्षय तृतिया\",\n" +
			"\"FestivalDesc3\": \"अक्षय तृतिया\",\n" +
			"\"FestivalShortDesc3\": \"अक्षय तृतिया\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 1,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Law day\",\n" +
			"\"FestivalShortDesc1\": \"Law day\",\n" +
			"\"FestivalDesc2\": \"कानून दिवस\",\n" +
			"\"FestivalShortDesc2\": \"कानून दिवस\",\n" +
			"\"FestivalDesc3\": \"कानून दिवस\",\n" +
			"\"FestivalShortDesc3\": \"कानून दिवस\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 10,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Prem Bahadur Kasa: Day\",\n" +
			"\"FestivalShortDesc1\": \"Prem Bahadur K.\",\n" +
			"\"FestivalDesc2\": \"प्रेम बहादुर कसाः बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"प्रेम बहादुर क.\",\n" +
			"\"FestivalDesc3\": \"प्रेम बहादुर कसाः जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"प्रेम बहादुर क.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Mohini Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Mohini Ek.\",\n" +
			"\"FestivalDesc2\": \"मोहिनी एकदसि\",\n" +
			"\"FestivalShortDesc2\": \"मोहिनी एकदसि\",\n" +
			"\"FestivalDesc3\": \"मोहिनी एकदशी\",\n" +
			"\"FestivalShortDesc3\": \"मोहिनी एकदशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 14,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Dharmaditya Dharmacharya Day\",\n" +
			"\"FestivalShortDesc1\": \"Dharmaditya Dh.\",\n" +
			"\"FestivalDesc2\": \"धर्मादित्य धर्माचार्य बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"धर्मादित्य धर्.\",\n" +
			"\"FestivalDesc3\": \"धर्मादित्य धर्माचार्य जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"धर्मादित्य धर्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Buddha Jayanti \",\n" +
			"\"FestivalShortDesc1\": \"Buddha Jayanti\",\n" +
			"\"FestivalDesc2\": \"स्वांयाः पुन्हि, २५६६ औं बुद्ध जयन्ति\",\n" +
			"\"FestivalShortDesc2\": \"स्वांयाः पु.\",\n" +
			"\"FestivalDesc3\": \"बुद्ध जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"बुद्ध जयन्ति\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 25,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Nepal Lipi Guthi Anniversary\",\n" +
			"\"FestivalShortDesc1\": \"Nepal Lipi Gut.\",\n" +
			"\"FestivalDesc2\": \"नेपाललिपि गुथि बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"नेपाललिपि गुथि.\",\n" +
			"\"FestivalDesc3\": \"नेपाललिपि गुथि जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"नेपाललिपि गुथि.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Chittadhar Day\",\n" +
			"\"FestivalShortDesc1\": \"Chittadhar Day\",\n" +
			"\"FestivalDesc2\": \"चित्तधर बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"चित्तधर बुन्हि\",\n" +
			"\"FestivalDesc3\": \"चित्तधर जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"चित्तधर जयन्ति\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sithi Cha:rhe\",\n" +
			"\"FestivalShortDesc1\": \"Sithi Cha:rhe\",\n" +
			"\"FestivalDesc2\": \"सिथि चःह्रे\",\n" +
			"\"FestivalShortDesc2\": \"सिथि चःह्रे\",\n" +
			"\"FestivalDesc3\": \"सिथि चःह्रे\",\n" +
			"\"FestivalShortDesc3\": \"सिथि चःह्रे\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 7,\n" +
			"\"Day\": 30,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Kayangukala Guthi of Sikhanmu Baha\",\n" +
			"\"FestivalShortDesc1\": \"Sikhanmu Gu.\",\n" +
			"\"FestivalDesc2\": \"सिखंमू बहाःया कय्\u200Cगूकाला गुथि\",\n" +
			"\"FestivalShortDesc2\": \"सिखंमू बहाःया.\",\n" +
			"\"FestivalDesc3\": \"सिखंमू बहाःको कय्\u200Cगूकाला गुथि\",\n" +
			"\"FestivalShortDesc3\": \"सिखंमूको गुथि\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Gosainkunda Mela\",\n" +
			"\"FestivalShortDesc1\": \"Gosainkunda Me.\",\n" +
			"\"FestivalDesc2\": \"दशहरा स्नानारम्भ, थिमी करुणामय न्हवं, सिलु (गोसाइकुण्ड) मेला\",\n" +
			"\"FestivalShortDesc2\": \"दशहरा स्नानारम.\",\n" +
			"\"FestivalDesc3\": \"दशहरा स्नानारम्भ, गोसाइकुण्ड मेला\",\n" +
			"\"FestivalShortDesc3\": \"दशहरा स्नानारम\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 2,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Buddhist Sage Mahapragya Day\",\n" +
			"\"FestivalShortDesc1\": \"Buddhist Sage. \",\n" +
			"\"FestivalDesc2\": \"बौद्धऋषि महाप्रज्ञा बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"बौद्धऋषि महाप्.\",\n" +
			"\"FestivalDesc3\": \"बौद्धऋषि महाप्रज्ञा जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"बौद्धऋषि महाप्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 3,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Anniversary of Bajracharya Study Board\",\n" +
			"\"FestivalShortDesc1\": \"\",\n" +
			"\"FestivalDesc2\": \"सिथिद्यः न्हवं, बज्राचार्य अध्ययन मन्डलया\",\n" +
			"\"FestivalShortDesc2\": \"सिथिद्यः न्हवं\",\n" +
			"\"FestivalDesc3\": \"बज्राचार्य अध्ययन मन्डल जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"बज्राचार्य अध्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 5,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Siddhicharan Day\",\n" +
			"\"FestivalShortDesc1\": \"Siddhicharan D.\",\n" +
			"\"FestivalDesc2\": \"सिद्धिचरण बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"सिद्धिचरण बु.\",\n" +
			"\"FestivalDesc3\": \"सिद्धिचरण जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"सिद्धिचरण जयन्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 6,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Kumar Khasti/ Siithi Nakha\",\n" +
			"\"FestivalShortDesc1\": \"Siithi Nakha\",\n" +
			"\"FestivalDesc2\": \"सिथिनखः, कुमार खस्थि, ख्वपय् चण्डी भैरब जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"सिथिनख:\",\n" +
			"\"FestivalDesc3\": \"कुमार षष्ठी, सिथिनखः \",\n" +
			"\"FestivalShortDesc3\": \"कुमार षष्ठी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 6,\n" +
			"\"TithiType\": 8,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sithidya: Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Sithidya: Jatra\",\n" +
			"\"FestivalDesc2\": \"सिथिद्यः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"सिथिद्यः जात्रा\",\n" +
			"\"FestivalDesc3\": \"सिथिद्यः जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"सिथिद्यः जात्रा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 10,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Guru Padmasambhava Jayanti\",\n" +
			"\"FestivalShortDesc1\": \"Guru Padmasamb.\",\n" +
			"\"FestivalDesc2\": \"गुरु पद्मसंभव जयन्ति\",\n" +
			"\"FestivalShortDesc2\": \"गुरु पद्मसंभव. \",\n" +
			"\"FestivalDesc3\": \"गुरु पद्मसंभव जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"गुरु पद्मसंभव. \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Nirjala Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Nirjala Ek.\",\n" +
			"\"FestivalDesc2\": \"निर्जला एकदशी\",\n" +
			"\"FestivalShortDesc2\": \"निर्जला एकदशी\",\n" +
			"\"FestivalDesc3\": \"निर्जला एकदशी\",\n" +
			"\"FestivalShortDesc3\": \"निर्जला एकदशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 13,\n" +
			"\"TithiType\": 9,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Calligrapher Hemraj Shakya Day\",\n" +
			"\"FestivalShortDesc1\": \"\",\n" +
			"\"FestivalDesc2\": \"लिपिविज्ञ हेमराज शाक्य बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"लिपिविज्ञ हेमर.\",\n" +
			"\"FestivalDesc3\": \"लिपिविज्ञ हेमराज शाक्य जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"लिपिविज्ञ हेमर.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Panauti Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Pauanuti Jatra\",\n" +
			"\"FestivalDesc2\": \"ज्याः पुन्हि (दकलय् ताःहाकःगु न्हि), पनौति जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"ज्याः पुन्हि\",\n" +
			"\"FestivalDesc3\": \"पनौति जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"पनौति जात्रा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 23,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Bhalbhal Astami\",\n" +
			"\"FestivalShortDesc1\": \"Bhalbhal Astami\",\n" +
			"\"FestivalDesc2\": \"भलभल अस्तमि, ग्वलय् त्रिशुलय् मचातियाः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"भलभल अस्तमि\",\n" +
			"\"FestivalDesc3\": \"भलभल अष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"भलभल अष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Yogini Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Yogini Ekadashi\",\n" +
			"\"FestivalDesc2\": \"योगिनी एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"योगिनी एकादसि\",\n" +
			"\"FestivalDesc3\": \"योगिनी एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"योगिनी एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 8,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Dilla Cha:rhe\",\n" +
			"\"FestivalShortDesc1\": \"Dilla Cha:rhe\",\n" +
			"\"FestivalDesc2\": \"दिला चःह्रे\",\n" +
			"\"FestivalShortDesc2\": \"दिला चःह्रे\",\n" +
			"\"FestivalDesc3\": \"दिला चःह्रे\",\n" +
			"\"FestivalShortDesc3\": \"दिला चःह्रे\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 3,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"National Paddy Day\",\n" +
			"\"FestivalShortDesc1\": \"National Paddy.\",\n" +
			"\"FestivalDesc2\": \"राष्ट्रिय धान दिवस\",\n" +
			"\"FestivalShortDesc2\": \"राष्ट्रिय धान. \",\n" +
			"\"FestivalDesc3\": \"राष्ट्रिय धान दिवस\",\n" +
			"\"FestivalShortDesc3\": \"राष्ट्रिय धान. \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 2,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Jagannath Rath Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Jagannath Rath.\",\n" +
			"\"FestivalDesc2\": \"जगन्नाथ रथ जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"जगन्नाथ रथ जा.\",\n" +
			"\"FestivalDesc3\": \"जगन्नाथ रथ जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"जगन्नाथ रथ जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 7,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Pashupati Gangamai Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Gangamai Jatra\",\n" +
			"\"FestivalDesc2\": \"येँ भिन्द्यः बुसादँ, ग्वलय् गंगामाइ जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"येँ भिन्द्यः ब.\",\n" +
			"\"FestivalDesc3\": \"पशुपतिमा गंगामाइ जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"पशुपतिमा गंगाम.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Harishayani Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Harishayani Ek.\",\n" +
			"\"FestivalDesc2\": \"हरिशयनी एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"हरिशयनी एकादसि\",\n" +
			"\"FestivalDesc3\": \"हरिशयनी एकादशी \",\n" +
			"\"FestivalShortDesc3\": \"हरिशयनी एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 12,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Motilakshmi Upasika Day\",\n" +
			"\"FestivalShortDesc1\": \"Motilakshmi Up.\",\n" +
			"\"FestivalDesc2\": \"मोतिलक्ष्मी उपासिका बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"मोतिलक्ष्मी उप.\",\n" +
			"\"FestivalDesc3\": \"मोतिलक्ष्मी उपासिका जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"मोतिलक्ष्मी उप.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Guru Purnima\",\n" +
			"\"FestivalShortDesc1\": \"Guru Purnima\",\n" +
			"\"FestivalDesc2\": \"गुरु पुन्हि, शाक्यमुनि बुद्ध (प्रथम) धर्मचक्र प्रवर्तन दिवस\",\n" +
			"\"FestivalShortDesc2\": \"गुरु पुन्हि\",\n" +
			"\"FestivalDesc3\": \"गुरु पूर्णिमा, शाक्यमुनि बुद्ध (प्रथम) धर्मचक्र प्रवर्तन दिवस\",\n" +
			"\"FestivalShortDesc3\": \"गुरु पूर्णिमा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 9,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Guru Purnima\",\n" +
			"\"FestivalShortDesc1\": \"Guru Purnima\",\n" +
			"\"FestivalDesc2\": \"गुरु पुन्हि, शाक्यमुनि बुद्ध (प्रथम) धर्मचक्र प्रवर्तन दिवस\",\n" +
			"\"FestivalShortDesc2\": \"गुरु पुन्हि\",\n" +
			"\"FestivalDesc3\": \"गुरु पूर्णिमा, शाक्यमुनि बुद्ध (प्रथम) धर्मचक्र प्रवर्तन दिवस\",\n" +
			"\"FestivalShortDesc3\": \"गुरु पूर्णिमा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 23,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Buddhaastami\",\n" +
			"\"FestivalShortDesc1\": \"Buddhaastami\",\n" +
			"\"FestivalDesc2\": \"बुद्धाअस्तमि\",\n" +
			"\"FestivalShortDesc2\": \"बुद्धाअस्तमि\",\n" +
			"\"FestivalDesc3\": \"बुद्धाअष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"बुद्धाअष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 24,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Jatra at Pashupati \",\n" +
			"\"FestivalShortDesc1\": \"Jatra at Pashu.\",\n" +
			"\"FestivalDesc2\": \"ग्वलय् जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"ग्वलय् जात्रा\",\n" +
			"\"FestivalDesc3\": \"पशुपतिमा जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"पशुपतिमा जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 27,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Nakwa: Disi\",\n" +
			"\"FestivalShortDesc1\": \"Nakwa: Disi\",\n" +
			"\"FestivalDesc2\": \"नक्\u200Dवाः दिसि\",\n" +
			"\"FestivalShortDesc2\": \"नक्\u200Dवाः दिसि\",\n" +
			"\"FestivalDesc3\": \"नक्\u200Dवाः दिसि\",\n" +
			"\"FestivalShortDesc3\": \"नक्\u200Dवाः दिसि\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 9,\n" +
			"\"Day\": 28,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Gathamuga: Cha:rhe\",\n" +
			"\"FestivalShortDesc1\": \"Gathamuga: Cha\",\n" +
			"\"FestivalDesc2\": \"गथांमुगः चःह्रे\",\n" +
			"\"FestivalShortDesc2\": \"गथांमुगः चःह्र\",\n" +
			"\"FestivalDesc3\": \"गथांमुगः चःह्रे / घन्टाकर्ण\",\n" +
			"\"FestivalShortDesc3\": \"गथांमुगः चःह्र\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Gunla Dharma Prarambha\",\n" +
			"\"FestivalShortDesc1\": \"Gunla Dharma P.\",\n" +
			"\"FestivalDesc2\": \"गुंला धर्मारम्भ\",\n" +
			"\"FestivalShortDesc2\": \"गुंला धर्मारम्.\",\n" +
			"\"FestivalDesc3\": \"गुंला धर्मारम्भ\",\n" +
			"\"FestivalShortDesc3\": \"गुंला धर्मारम्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 5,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Naag Panchami\",\n" +
			"\"FestivalShortDesc1\": \"Naag Panchami\",\n" +
			"\"FestivalDesc2\": \"नाग पन्चमि \",\n" +
			"\"FestivalShortDesc2\": \"नाग पन्चमि \",\n" +
			"\"FestivalDesc3\": \"नाग पञ्\u200Dचमी\",\n" +
			"\"FestivalShortDesc3\": \"नाग पञ्\u200Dचमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Durwa Astami\",\n" +
			"\"FestivalShortDesc1\": \"Durwa Astami\",\n" +
			"\"FestivalDesc2\": \"यल पन्जरां, सिलु वनेगु, दुर्वाअष्टमी\",\n" +
			"\"FestivalShortDesc2\": \"यल पन्जरां\",\n" +
			"\"FestivalDesc3\": \"दुर्वाअष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"दुर्वाअष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Putrada Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Putrada Ek.\",\n" +
			"\"FestivalDesc2\": \"पुत्रदा एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"पुत्रदा एकादसि\",\n" +
			"\"FestivalDesc3\": \"पुत्रदा एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"पुत्रदा एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 12,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Bahidya: Bwaye\",\n" +
			"\"FestivalShortDesc1\": \"Bahidya: Bwaye\",\n" +
			"\"FestivalDesc2\": \"बहीद्यः ब्वये\",\n" +
			"\"FestivalShortDesc2\": \"बहीद्यः ब्वये\",\n" +
			"\"FestivalDesc3\": \"बहीद्यः ब्वये\",\n" +
			"\"FestivalShortDesc3\": \"बहीद्यः ब्वये\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Janai Purnima / Rakshavandhan/ Gai Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Janai Purnima\",\n" +
			"\"FestivalDesc2\": \"गुंपुन्हि, शहिद शुक्रराज शास्त्री बुन्हि, सक्वय् मणिचुड मेला, जनै पूर्णिमा, सापारु, बहिद्यः स्वः वनेगु\",\n" +
			"\"FestivalShortDesc2\": \"गुंपुन्हि\",\n" +
			"\"FestivalDesc3\": \" जनै पूर्णिमा, शहिद शुक्रराज शास्त्री जयन्ति, साँखुमा मणिचूड मेला/ रक्षा बन्धन, गाईजात्रा\",\n" +
			"\"FestivalShortDesc3\": \" जनै पूर्णिमा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 18,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Yala Mataya:\",\n" +
			"\"FestivalShortDesc1\": \"Yala Mataya:\",\n" +
			"\"FestivalDesc2\": \"यल मतयाः\",\n" +
			"\"FestivalShortDesc2\": \"यल मतयाः\",\n" +
			"\"FestivalDesc3\": \"यल मतयाः\",\n" +
			"\"FestivalShortDesc3\": \"यल मतयाः\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 23,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Shree Krishna Janmastami / Gaura Parwa\",\n" +
			"\"FestivalShortDesc1\": \"Shree Krishna\",\n" +
			"\"FestivalDesc2\": \"श्री कृष्ण जन्माष्टमी/गौरा पर्व\",\n" +
			"\"FestivalShortDesc2\": \"श्री कृष्ण जन्.\",\n" +
			"\"FestivalDesc3\": \"श्री कृष्ण जन्माष्टमी/गौरा पर्व\",\n" +
			"\"FestivalShortDesc3\": \"श्री कृष्ण जन्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 24,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Lalitpur Bhimsen Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Bhimsen Jatra\",\n" +
			"\"FestivalDesc2\": \"यल भिन्द्यः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"यल भिन्द्यः जा.\",\n" +
			"\"FestivalDesc3\": \"ललितपुर भीमसेन जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"ललितपुर भीमसेन.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Ajaa Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Ajaa Ekadashi\",\n" +
			"\"FestivalDesc2\": \"अजा एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"अजा एकादसि\",\n" +
			"\"FestivalDesc3\": \"अजा एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"अजा एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 28,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Yen Panjaraa\",\n" +
			"\"FestivalShortDesc1\": \"Yen Panjaraa\",\n" +
			"\"FestivalDesc2\": \"येँ पन्जरां\",\n" +
			"\"FestivalShortDesc2\": \"येँ पन्जरां\",\n" +
			"\"FestivalDesc3\": \"येँ पन्चदान\",\n" +
			"\"FestivalShortDesc3\": \"येँ पन्चदान\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Jugah Cha:rhe\",\n" +
			"\"FestivalShortDesc1\": \"Jugah Cha:rhe\",\n" +
			"\"FestivalDesc2\": \"जुगः चःह्रे, सत्य युगया प्रारम्भ, पन्जरां द्यः क्वकायेगु\",\n" +
			"\"FestivalShortDesc2\": \"जुगः चःह्रे\",\n" +
			"\"FestivalDesc3\": \"जुगः चःह्रे, सत्ययुग प्रारम्भ\",\n" +
			"\"FestivalShortDesc3\": \"जुगः चःह्रे, स\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 10,\n" +
			"\"Day\": 30,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Father's Day\",\n" +
			"\"FestivalShortDesc1\": \"Father's Day\",\n" +
			"\"FestivalDesc2\": \"अबुया ख्वाः स्वयेगु/ कुशे औंसी \",\n" +
			"\"FestivalShortDesc2\": \"अबुया ख्वाः स्.\",\n" +
			"\"FestivalDesc3\": \"कुशे औंसी / बुबाको मुख हेर्ने दिन/ गोकर्ण मेला\",\n" +
			"\"FestivalShortDesc3\": \"कुशे औंसी \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Gunla Dharma Samapti\",\n" +
			"\"FestivalShortDesc1\": \"Gunla Dharma S.\",\n" +
			"\"FestivalDesc2\": \"गुंला धर्म समाप्ति, पारु भ्वय्, यंलासेवा न्ह्याइगु\",\n" +
			"\"FestivalShortDesc2\": \"गुंला धर्म सम.\",\n" +
			"\"FestivalDesc3\": \"गुंला धर्म समाप्ति\",\n" +
			"\"FestivalShortDesc3\": \"गुंला धर्म समा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 3,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Teej \",\n" +
			"\"FestivalShortDesc1\": \"Teej \",\n" +
			"\"FestivalDesc2\": \"हरितालिका तीज\",\n" +
			"\"FestivalShortDesc2\": \"हरितालिका तीज\",\n" +
			"\"FestivalDesc3\": \"हरितालिका तीज\",\n" +
			"\"FestivalShortDesc3\": \"हरितालिका तीज\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 4,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Ganesh Chauthi\",\n" +
			"\"FestivalShortDesc1\": \"Ganesh Chauthi\",\n" +
			"\"FestivalDesc2\": \"चथाः, गणेश चौथि\",\n" +
			"\"FestivalShortDesc2\": \"चथा:\",\n" +
			"\"FestivalDesc3\": \"गणेश चौथि\",\n" +
			"\"FestivalShortDesc3\": \"गणेश चौथि\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 5,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Rishi Panchami\",\n" +
			"\"FestivalShortDesc1\": \"Rishi Panchami\",\n" +
			"\"FestivalDesc2\": \"ऋषि पञ्\u200Dचमी\",\n" +
			"\"FestivalShortDesc2\": \"ऋषि पञ्\u200Dचमी\",\n" +
			"\"FestivalDesc3\": \"ऋषि पञ्\u200Dचमी\",\n" +
			"\"FestivalShortDesc3\": \"ऋषि पञ्\u200Dचमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 7,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Mangalkunda mela at Bhaktapur\",\n" +
			"\"FestivalShortDesc1\": \"MangalKunda Me.\",\n" +
			"\"FestivalDesc2\": \"ख्वपय् मङ्गलकुण्ड मेला, नेवाः देय् दबूया बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"मङ्गलकुण्ड मेला\",\n" +
			"\"FestivalDesc3\": \"भक्तपुरको मंगल कुण्ड मेला\",\n" +
			"\"FestivalShortDesc3\": \"मंगल कुण्ड मेला\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Kaya Astami\",\n" +
			"\"FestivalShortDesc1\": \"Kaya Astami\",\n" +
			"\"FestivalDesc2\": \"कायाः अस्तमि\",\n" +
			"\"FestivalShortDesc2\": \"कायाः अस्तमि\",\n" +
			"\"FestivalDesc3\": \"कायाः अष्\u200Dटमी\",\n" +
			"\"FestivalShortDesc3\": \"कायाः अष्\u200Dटमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 5,\n" +
			"\"Day\": 22,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Civil Service Day\",\n" +
			"\"FestivalShortDesc1\": \"Civil Service. \",\n" +
			"\"FestivalDesc2\": \"यःसिं थने, उपाकू वने, येँयाः न्ह्याइगु, निजामती सेवा दिवस\",\n" +
			"\"FestivalShortDesc2\": \"यःसिं थने\",\n" +
			"\"FestivalDesc3\": \"निजामती सेवा दिवस\",\n" +
			"\"FestivalShortDesc3\": \"निजामती सेवा द.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 14,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Indra Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Indra Jatra\",\n" +
			"\"FestivalDesc2\": \"क्वःने याः, इन्द्र जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"क्वःने याः\",\n" +
			"\"FestivalDesc3\": \"इन्द्र जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"इन्द्र जात्रा\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Yenya: Punhi\",\n" +
			"\"FestivalShortDesc1\": \"Yenya: Punhi\",\n" +
			"\"FestivalDesc2\": \"येँयाः पुन्हि, थःने याः\",\n" +
			"\"FestivalShortDesc2\": \"येँयाः पुन्हि\",\n" +
			"\"FestivalDesc3\": \"येँयाः पूर्णिमा\",\n" +
			"\"FestivalShortDesc3\": \"येँयाः पूर्णिम\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 16,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sohra Shraddha Prarambha\",\n" +
			"\"FestivalShortDesc1\": \"Sohra Shraddha\",\n" +
			"\"FestivalDesc2\": \"सोह्र श्राद्ध शुरु, यलय् पुन्चलिभुजा छायेगु\",\n" +
			"\"FestivalShortDesc2\": \"सोह्र श्राद्ध. \",\n" +
			"\"FestivalDesc3\": \"सोह्र श्राद्ध शुरु\",\n" +
			"\"FestivalShortDesc3\": \"सोह्र श्राद्ध \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 17,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Siddhidas Day\",\n" +
			"\"FestivalShortDesc1\": \"Siddhidas Day\",\n" +
			"\"FestivalDesc2\": \"सिद्धिदास बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"सिद्धिदास बु.\",\n" +
			"\"FestivalDesc3\": \"सिद्धिदास जयन्ति\",\n" +
			"\"FestivalShortDesc3\": \"सिद्धिदास जयन्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 18,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Gaatila Guthi\",\n" +
			"\"FestivalShortDesc1\": \"Gaatila Guthi\",\n" +
			"\"FestivalDesc2\": \"यःसिं क्वःथलीगु, बसन्धरा ब्रत धलं दनेगु, गातिला गुथि, नानिचा याः\",\n" +
			"\"FestivalShortDesc2\": \"यःसिं क्वःथली.\",\n" +
			"\"FestivalDesc3\": \"गातिला गुथि / नानिचा याः / इन्द्रजात्रा समापन\",\n" +
			"\"FestivalShortDesc3\": \"गातिला गुथि \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 2,\n" +
			"\"Month\": 6,\n" +
			"\"Day\": 3,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Constitution Day\",\n" +
			"\"FestivalShortDesc1\": \"Constitution D.\",\n" +
			"\"FestivalDesc2\": \"संविधान दिवस\",\n" +
			"\"FestivalShortDesc2\": \"संविधान दिवस\",\n" +
			"\"FestivalDesc3\": \"संविधान दिवस\",\n" +
			"\"FestivalShortDesc3\": \"संविधान दिवस\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Indira Ekadashi\",\n" +
			"\"FestivalShortDesc1\": \"Indira Ek.\",\n" +
			"\"FestivalDesc2\": \"इन्दिरा एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"इन्दिरा एकादसि\",\n" +
			"\"FestivalDesc3\": \"इन्दिरा एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"इन्दिरा एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 27,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Pharping Harishankar Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Pharping Haris.\",\n" +
			"\"FestivalDesc2\": \"फर्पिङ्ग हरिशंकर जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"फर्पिङ्ग हरिशं\",\n" +
			"\"FestivalDesc3\": \"फर्पिङ्ग हरिशंकर जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"फर्पिङ्ग हरिशं.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Na:Laswana Cha:rhe\",\n" +
			"\"FestivalShortDesc1\": \"Na:Laswana Cha.\",\n" +
			"\"FestivalDesc2\": \"नःलास्वना चःह्रे\",\n" +
			"\"FestivalShortDesc2\": \"नःलास्वना चःह्.\",\n" +
			"\"FestivalDesc3\": \"नःलास्वना चःह्रे\",\n" +
			"\"FestivalShortDesc3\": \"नःलास्वना चःह्.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 11,\n" +
			"\"Day\": 30,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Sohra Shraddha Samapti\",\n" +
			"\"FestivalShortDesc1\": \"Sohra Shraddha.\",\n" +
			"\"FestivalDesc2\": \"पितृविसर्जन/ सोह्र श्राद्ध समाप्ति\",\n" +
			"\"FestivalShortDesc2\": \"पितृविसर्जन\",\n" +
			"\"FestivalDesc3\": \"सोह्र श्राद्ध समाप्ति\",\n" +
			"\"FestivalShortDesc3\": \"सोह्र श्राद्ध. \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 1,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Ghatasthapana\",\n" +
			"\"FestivalShortDesc1\": \"Ghatasthapana\",\n" +
			"\"FestivalDesc2\": \"नःलास्वने/ घटस्थापना/ नवरात्र आरम्भ\",\n" +
			"\"FestivalShortDesc2\": \"नःलास्वने\",\n" +
			"\"FestivalDesc3\": \"घटस्थापना / नवरात्र आरम्भ\",\n" +
			"\"FestivalShortDesc3\": \"घटस्थापना \"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 4,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Khokana Siddhikali Jatra Prarambha\",\n" +
			"\"FestivalShortDesc1\": \"Khokana Siddhi.\",\n" +
			"\"FestivalDesc2\": \"खोकना सिद्धिकाली जात्रा शुरु\",\n" +
			"\"FestivalShortDesc2\": \"खोकना सिद्धिका.\",\n" +
			"\"FestivalDesc3\": \"खोकना सिद्धिकाली जात्रा शुरु\",\n" +
			"\"FestivalShortDesc3\": \"खोकना सिद्धिका\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 5,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Pachali Bhairava Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Pachali Bhaira.\",\n" +
			"\"FestivalDesc2\": \"पचिंमह्रः, पचलि भैरब जात्रा, ख्वनाया मूजात्रा\",\n" +
			"\"FestivalShortDesc2\": \"पचिंमह्रः\",\n" +
			"\"FestivalDesc3\": \"पचलि भैरव जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"पचलि भैरव जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 7,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Fulpati\",\n" +
			"\"FestivalShortDesc1\": \"Fulpati\",\n" +
			"\"FestivalDesc2\": \"फुलपाति, म्वःनी छसराभू\",\n" +
			"\"FestivalShortDesc2\": \"फुलपाति\",\n" +
			"\"FestivalDesc3\": \"फुलपाति\",\n" +
			"\"FestivalShortDesc3\": \"फुलपाति\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 8,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Maha Asthami\",\n" +
			"\"FestivalShortDesc1\": \"Maha Asthami\",\n" +
			"\"FestivalDesc2\": \"कूछि भ्वय्, महाष्टमी, थापं\",\n" +
			"\"FestivalShortDesc2\": \"कूछि भ्वय्\",\n" +
			"\"FestivalDesc3\": \"महाष्टमी\",\n" +
			"\"FestivalShortDesc3\": \"महाष्टमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 9,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Maha Naumi\",\n" +
			"\"FestivalShortDesc1\": \"Maha Naumi\",\n" +
			"\"FestivalDesc2\": \"स्याक्वत्याक्व (सयेके फक्व त्याक्व), महानवमी\",\n" +
			"\"FestivalShortDesc2\": \" महानवमी\",\n" +
			"\"FestivalDesc3\": \" महानवमी\",\n" +
			"\"FestivalShortDesc3\": \" महानवमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 10,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Bijaya Dashami\",\n" +
			"\"FestivalShortDesc1\": \"Bijaya Dashami\",\n" +
			"\"FestivalDesc2\": \"चालं (वाः चाल), विजया दशमी\",\n" +
			"\"FestivalShortDesc2\": \"विजया दशमी\",\n" +
			"\"FestivalDesc3\": \"विजया दशमी\",\n" +
			"\"FestivalShortDesc3\": \"विजया दशमी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 11,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Annapurna Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Annapurna Jatr.\",\n" +
			"\"FestivalDesc2\": \"अन्नपूर्ण जात्रा, असं चालं\",\n" +
			"\"FestivalShortDesc2\": \"अन्नपूर्ण जा.\",\n" +
			"\"FestivalDesc3\": \"अन्नपूर्ण जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"अन्नपूर्ण जा.\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 12,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Asambhulu Dya: Jatra\",\n" +
			"\"FestivalShortDesc1\": \"Asambhulu Dya:\",\n" +
			"\"FestivalDesc2\": \"असंभुलु द्यः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"असंभुलु द्यः ज.\",\n" +
			"\"FestivalDesc3\": \"असंभुलु द्यः जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"असंभुलु द्यः ज\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 14,\n" +
			"\"TithiType\": 9,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Siighah Yaa\",\n" +
			"\"FestivalShortDesc1\": \"Siighah Yaa\",\n" +
			"\"FestivalDesc2\": \"श्रीघः याः\",\n" +
			"\"FestivalShortDesc2\": \"श्रीघः याः\",\n" +
			"\"FestivalDesc3\": \"श्रीघः याः\",\n" +
			"\"FestivalShortDesc3\": \"श्रीघः याः\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 15,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Kojagrat Purnima\",\n" +
			"\"FestivalShortDesc1\": \"Kojagrat Purni\",\n" +
			"\"FestivalDesc2\": \"कतिं पुन्हि/ कोजाग्रत पूर्णिमा व्रत/आलमत च्याकेगु\",\n" +
			"\"FestivalShortDesc2\": \"कतिं पुन्हि\",\n" +
			"\"FestivalDesc3\": \"कोजाग्रत पूर्णिमा व्रत\",\n" +
			"\"FestivalShortDesc3\": \"कोजाग्रत पूर्ण\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 17,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Narayan Jatra at Hadigaun\",\n" +
			"\"FestivalShortDesc1\": \"Narayan Jatra.\",\n" +
			"\"FestivalDesc2\": \"नरलय् नारांद्यः जात्रा\",\n" +
			"\"FestivalShortDesc2\": \"नरलय् नारांद्य.\",\n" +
			"\"FestivalDesc3\": \"हाँडिगाउँमा नारायण जात्रा\",\n" +
			"\"FestivalShortDesc3\": \"हाँडिगाउँमा ना\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 26,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 0,\n" +
			"\"FestivalDesc1\": \"Rama Ekadasi\",\n" +
			"\"FestivalShortDesc1\": \"Rama Ekadasi\",\n" +
			"\"FestivalDesc2\": \"रमा एकादसि\",\n" +
			"\"FestivalShortDesc2\": \"रमा एकादसि\",\n" +
			"\"FestivalDesc3\": \"रमा एकादशी\",\n" +
			"\"FestivalShortDesc3\": \"रमा एकादशी\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 28,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Kaag Tihar / Kwo Puja\",\n" +
			"\"FestivalShortDesc1\": \"Kaag Tihar \",\n" +
			"\"FestivalDesc2\": \"क्\u200Dव: पुजा/जगतसुन्दर बुन्हि\",\n" +
			"\"FestivalShortDesc2\": \"क्\u200Dव: पुजा\",\n" +
			"\"FestivalDesc3\": \"काग तिहार\",\n" +
			"\"FestivalShortDesc3\": \"काग तिहार\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 29,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Kukur Tihar / Khicha Puja\",\n" +
			"\"FestivalShortDesc1\": \"Kukur Tihar\",\n" +
			"\"FestivalDesc2\": \"खिचा पुजा/स्वन्ति चःह्रे\",\n" +
			"\"FestivalShortDesc2\": \"खिचा पुजा\",\n" +
			"\"FestivalDesc3\": \"कुकुर तिहार\",\n" +
			"\"FestivalShortDesc3\": \"कुकुर तिहार\"\n" +
			"},\n" +
			"{\n" +
			"\"CalenderType\": 0,\n" +
			"\"Month\": 12,\n" +
			"\"Day\": 30,\n" +
			"\"TithiType\": 0,\n" +
			"\"HolidayIndicator\": 1,\n" +
			"\"FestivalDesc1\": \"Laxmi Puja\",\n" +
			"\"FestivalShortDesc1\": \"Laxmi Puja\",\n" +
			"\"FestivalDesc2\": \"लक्ष्मी पुजा\",\n" +
			"\"FestivalShortDesc2\": \"लक्ष्मी पुजा\",\n" +
			"\"FestivalDesc3\": \"लक्ष्मी पूजा\",\n" +
			"\"FestivalShortDesc3\": \"लक्ष्मी पूजा\"\n" +
			"}\n" +
			"]\n" +
			"}";
    }
}
