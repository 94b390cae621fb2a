/*
 * Defines preference key strings: the first two are literal text, and the others equal their own
 * names through nameof.
 */
namespace NepalSambat.Constants
{
    public class PreferenceConstants
    {
        /// <summary>
        /// These literal values stay fixed even if the constant names are renamed.
        /// </summary>
        public const string LanguagePreferenceConst = "LanguagePreference";
        public const string ThemePreferenceConst = "ThemePreference";
        public const string NSLanguageConstants = nameof(NSLanguageConstants);
        public const string ShouldReloadDailyPageOnAppear = nameof(ShouldReloadDailyPageOnAppear);
        public const string ShouldSyncDataFromJSON = nameof(ShouldSyncDataFromJSON);
        public const string ConstantsVersion = nameof(ConstantsVersion);
        public const string LocalDBVersion = nameof(LocalDBVersion);
    }
}
