/*
 * Turns date filter choices into SQL Server date expressions. The constructor maps fixed resource
 * keys to the labels the localizer returns. GetParameterSqlValues matches an incoming label
 * against those values and returns that key's SQL expression, or turns any other non-empty text
 * into a CONVERT literal. GetDateFilterValue maps comma-separated keys to labels, and the other
 * two methods expose the labels and the map itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaTia.Shared.Helpers.Contracts;
using ValvaTia.Shared.Localization;
using System.Globalization;

namespace ValvaTia.Shared.Helpers
{
    public class DateFilterHelper : IDateFilterHelper
    {
        private readonly INavLocalizer _localizer;
        /// <summary>
        /// Keys are resource names and values are labels fixed at construction.
        /// GetParameterSqlValues searches by value, GetDateFilterValue by key.
        /// </summary>
        private readonly Dictionary<string, string> _dateFilters;
        public DateFilterHelper(INavLocalizer localizer)
        {
            _localizer = localizer;
            _dateFilters = new Dictionary<string, string>
            {
                { "DateOpHelper_Today", _localizer["DateOpHelper_Today"] },
                { "DateOpHelper_Tomorrow", _localizer["DateOpHelper_Tomorrow"] },
                { "DateOpHelper_Yesterday", _localizer["DateOpHelper_Yesterday"] },
                { "DateOpHelper_FirstDayOfWeek", _localizer["DateOpHelper_FirstDayOfWeek"] },
                { "DateOpHelper_LastDayOfWeek", _localizer["DateOpHelper_LastDayOfWeek"] },
                { "DateOpHelper_FirstDayOfMonth", _localizer["DateOpHelper_FirstDayOfMonth"] },
                { "DateOpHelper_LastDayOfMonth", _localizer["DateOpHelper_LastDayOfMonth"] },
                { "DateOpHelper_FisrtDayOfTheMonthBefore", _localizer["DateOpHelper_FisrtDayOfTheMonthBefore"] },
                { "DateOpHelper_LastDayOfTheMonthBefore", _localizer["DateOpHelper_LastDayOfTheMonthBefore"] },
                { "DateOpHelper_FirstDAyOfYear", _localizer["DateOpHelper_FirstDAyOfYear"] },
                { "DateOpHelper_LastDayOfYear", _localizer["DateOpHelper_LastDayOfYear"] }
            };
        }

        public string GetParameterSqlValues(string filter)
        {
            // The match is exact string equality on the localized label, so callers pass the text
            // the user saw, not the key.
            if (!_dateFilters.Any(f => f.Value == filter))
            {
                if (string.IsNullOrEmpty(filter))
                {
                    return null;
                }

                // If neither parse succeeds, MinValue remains, and it formats as '1-1-1'.
                DateTime dateValue = DateTime.MinValue;

                // The current culture is tried first, with the invariant culture as the fallback.
                if (DateTime.TryParse(filter, out DateTime dateLocal))
                {
                    dateValue = dateLocal;
                }
                else if (DateTime.TryParse(filter, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTimeInvariant))
                {
                    dateValue = dateTimeInvariant;
                }

                // Month comes first, matching the month-day-year order of style 101; Month 3, Day
                // 5 and Year 2000 give '3-5-2000'.
                return $"CONVERT(DATETIME, '{dateValue.Month}-{dateValue.Day}-{dateValue.Year}', 101)";
            }

            // If two keys shared a label, the first pair enumerated would win.
            var t = _dateFilters.FirstOrDefault(f => f.Value == filter);

            switch (t.Key)
            {
                case "DateOpHelper_Today":
                    // Converting GETDATE() to decimal and flooring it drops the fraction of the
                    // day, leaving today at midnight.
                    return " Cast(FLOOR(CONVERT(decimal(18,2),GETDATE())) as smalldatetime) ";
                case "DateOpHelper_Tomorrow":
                    return " DATEADD(D,1,Cast(FLOOR(CONVERT(decimal(18,2),GETDATE())) as smalldatetime))";
                case "DateOpHelper_Yesterday":
                    return " DATEADD(D,-1,Cast(FLOOR(CONVERT(decimal(18,2),GETDATE())) as smalldatetime))";
                case "DateOpHelper_FirstDayOfWeek":
                    // datepart(dw) follows the server's first-day-of-week setting; 1 - dw steps
                    // back to day 1 of that week and 7 - dw forward to day 7.
                    return " cast(FLOOR(CONVERT(decimal(18,2),DateAdd(D, 1 -datepart(dw,getdate()),GETDATE()))) as smalldatetime)";
                case "DateOpHelper_LastDayOfWeek":
                    return " cast(FLOOR(CONVERT(decimal(18,2),DateAdd(D, 7 -datepart(dw,getdate()),GETDATE()))) as smalldatetime)";
                case "DateOpHelper_FirstDayOfMonth":
                    // Subtracting today's day number from the floored date and adding one lands on
                    // the 1st; on the 17th, 17 - 17 + 1 moves back 16 days.
                    return " cast(floor(cast(getdate() as float)) - day(getdate()) + 1 as datetime)";
                case "DateOpHelper_LastDayOfMonth":
                    // One month after the first of this month, minus one day, is the last day of
                    // this month.
                    return " dateadd(d,-1,dateadd(m,1,cast(floor(cast(getdate() as float)) - day(getdate()) + 1 as datetime)))";
                case "DateOpHelper_FisrtDayOfTheMonthBefore":
                    return " dateadd(m,-1,cast(floor(cast(getdate() as float)) - day(getdate()) + 1 as datetime))";
                case "DateOpHelper_LastDayOfTheMonthBefore":
                    // Without the + 1, the subtraction lands one day before the 1st, the last day
                    // of the previous month.
                    return " cast(floor(cast(getdate() as float)) - day(getdate())  as datetime)";
                case "DateOpHelper_FirstDAyOfYear":
                    // This builds unseparated text such as '20000101' for year 2000, which is then
                    // cast to datetime.
                    return " cast(cast(YEAR(GETDATE()) as varchar) + '0101' as datetime) ";
                case "DateOpHelper_LastDayOfYear":
                    return " cast(cast(YEAR(GETDATE()) as varchar) + '1231' as datetime) ";
                default:
                    break;
            }

            return string.Empty;
        }

        public IEnumerable<string> GetDateFilterValues()
        {
            // Labels come out in the dictionary's enumeration order.
            return _dateFilters.Select(f => f.Value);
        }

        public string GetDateFilterValue(string filter)
        {
            var tmp = new List<string>();
            // Each part is looked up as a key, and parts that are not keys pass through unchanged;
            // "DateOpHelper_Today,x" becomes the Today label followed by ",x".
            foreach (var dtf in filter.Split(','))
            {
                var val = _dateFilters.TryGetValue(dtf, out string value);
                tmp.Add(val ? value : dtf);
            }
            return string.Join(",", tmp);
        }

        public Dictionary<string, string> GetDateFilters()
        {
            // This returns the live map rather than a copy, so changes made by callers affect
            // later lookups.
            return _dateFilters;
        }
    }
}
