using NepalSambat.Services;
using Xamarin.Forms;

namespace NepalSambat.Utilities
{
    public static class DynamicResourceManager
    {
        // Sets the font families the text styles take (DynamicResource) for the current language
        public static void ResetTypography()
        {
            // Language 0 takes OpenSans; every other value takes NotoSansDevanagari.
            string family = NSCompositeService.GetInstance().Language == 0 ? "OpenSans" : "NotoSansDevanagari";
            var resources = Application.Current.Resources;
            // Replacing the keys updates every style bound with DynamicResource in place. Example:
            // OpenSans gives "OpenSansRegular".
            resources["DefaultFontFamilyRegular"] = family + "Regular";
            resources["DefaultFontFamilySemibold"] = family + "SemiBold";
            resources["DefaultFontFamilyBold"] = family + "Bold";
        }
    }
}
