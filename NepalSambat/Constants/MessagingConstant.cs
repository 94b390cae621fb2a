/*
 * Defines string keys whose values equal their own constant names through nameof.
 */
namespace NepalSambat.Constants
{
    public class MessagingConstant
    {
        /// <summary>
        /// Renaming any constant here also changes its string value, so every stored or compared
        /// key changes with it.
        /// </summary>
        public const string FetchedToken = nameof(FetchedToken);
        public const string FetchLanguageSelectData = nameof(FetchLanguageSelectData);
        public const string ChangedStatusComplete = nameof(ChangedStatusComplete);
        public const string SelectedADayInCalendar = nameof(SelectedADayInCalendar);
        public const string ResetCarouselPosition = nameof(ResetCarouselPosition);
        public const string DailyEventsPageReAppeared = nameof(DailyEventsPageReAppeared);
    }
}
