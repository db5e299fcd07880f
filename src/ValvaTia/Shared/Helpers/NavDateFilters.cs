namespace ValvaTia.Shared.Helpers
{
    /// <summary>
    /// The values are keys, not dates. Keep their exact spelling, which differs from the constant
    /// names in places, or lookups by key will no longer match.
    /// </summary>
    public static class NavDateFilters
    {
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
    }
}
