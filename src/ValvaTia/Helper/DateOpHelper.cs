using System.Collections.Generic;
using System.Linq;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Fixed set of relative-date filter keys, each paired with its localized caption.
    /// </summary>
    public static class DateOpHelper
    {
        /// <summary>
        /// Each value is used both as the dictionary key and as the key passed to
        /// LocalizationHelper.localize. Editing a string therefore changes which caption is looked
        /// up.
        /// </summary>
        public const string Today = "DateOpHelper_Today";
        public const string Tomorrow = "DateOpHelper_Tomorrow";
        public const string Yesterday = "DateOpHelper_Yesterday";
        public const string FirstDayOfTheWeek = "DateOpHelper_FirstDayOfWeek";
        public const string LastDayOfTheWeek = "DateOpHelper_LastDayOfWeek";
        public const string FirstDayOfTheMonth = "DateOpHelper_FirstDayOfMonth";
        public const string LastDayOfTheMonth = "DateOpHelper_LastDayOfMonth";
        public const string FirstDayOfThePreviousMonth = "DateOpHelper_FisrtDayOfTheMonthBefore";
        public const string LastDayOfThePreviousMonth = "DateOpHelper_LastDayOfTheMonthBefore";
        public const string FirstDayOfTheYear = "DateOpHelper_FirstDAyOfYear";
        public const string LastDayOfTheYear = "DateOpHelper_LastDayOfYear";

        /// <summary>
        /// Captions are resolved once, when the class is first used, so they follow the language
        /// active at that moment. A duplicate key here would make the type fail to initialize.
        /// </summary>
        private static readonly Dictionary<string, string> DateFilters = new Dictionary<string, string>()
        {
            { Today, LocalizationHelper.localize(Today) },
            { Tomorrow, LocalizationHelper.localize(Tomorrow) },
            { Yesterday, LocalizationHelper.localize(Yesterday) },
            { FirstDayOfTheWeek, LocalizationHelper.localize(FirstDayOfTheWeek) },
            { LastDayOfTheWeek, LocalizationHelper.localize(LastDayOfTheWeek) },
            { FirstDayOfTheMonth, LocalizationHelper.localize(FirstDayOfTheMonth) },
            { LastDayOfTheMonth, LocalizationHelper.localize(LastDayOfTheMonth) },
            { FirstDayOfThePreviousMonth, LocalizationHelper.localize(FirstDayOfThePreviousMonth) },
            { LastDayOfThePreviousMonth, LocalizationHelper.localize(LastDayOfThePreviousMonth) },
            { FirstDayOfTheYear, LocalizationHelper.localize(FirstDayOfTheYear) },
            { LastDayOfTheYear, LocalizationHelper.localize(LastDayOfTheYear) }
        };

        /// <summary>
        /// Returns only the captions, in the dictionary's enumeration order.
        /// </summary>
        public static string[] getDateOpValues()
        {
            return DateFilters.Select(f => f.Value).ToArray();
        }

        /// <summary>
        /// Returns the shared instance itself, so any change a caller makes is seen by every later
        /// caller.
        /// </summary>
        public static Dictionary<string, string> GetDateFilters()
        {
            return DateFilters;
        }
    }
}
