/*
 * Extension helpers for calendar arithmetic on DateTime values and for formatting a duration given
 * in milliseconds. The weekday helpers build on First, which moves a date to day 1 of its month,
 * and Next, which advances to a weekday; the nth-weekday methods chain the two. Week numbers
 * follow the current thread's culture, so one date can give different results under different
 * cultures.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Framework.AJM
{
    internal static class DateTimeUtils
    {
        /// <summary>
        /// Returns null instead of throwing when day and month cannot form a valid date; hour and
        /// minute come from source and seconds are reset to zero.
        /// </summary>
        public static DateTime? GetSpecificDate(this DateTime source, int day, int month = 0)
        {
            try
            {
                if (day > Last(source).Day) return null;

                return new DateTime(source.Year, month == 0 ? source.Month : month, day, source.Hour, source.Minute,
                    0);
            }
            catch
            {
                return null;
            }
        }

        public static int GetWeekOfMonth(this DateTime datetime)
        {
            var firstDayOfWeek = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            // offset counts the days between the culture's first weekday and the 1st of the month;
            // e.g. a month starting Wednesday with Sunday first gives 3, so day 5 is in week
            // (4+3)/7+1 = 2.
            var offset = ((int)First(datetime).DayOfWeek - (int)firstDayOfWeek + 7) % 7;

            return ((datetime.Day - 1 + offset) / 7) + 1;
        }

        public static int GetWeekOfYear(this DateTime datetime)
        {
            var system = System.Threading.Thread.CurrentThread.CurrentCulture;

            return system.Calendar.GetWeekOfYear(datetime, system.DateTimeFormat.CalendarWeekRule,
                system.DateTimeFormat.FirstDayOfWeek);
        }

        #region FirstSecondThirdFourthLast Methods
        public static DateTime First(this DateTime current)
        {
            // Subtracting Day-1 days keeps the time of day.
            return current.AddDays(1 - current.Day);
        }

        public static DateTime First(this DateTime current, DayOfWeek dayOfWeek)
        {
            var first = First(current);
            if (first.DayOfWeek != dayOfWeek) first = first.Next(dayOfWeek);

            return first;
        }

        public static DateTime Second(this DateTime current, DayOfWeek dayOfWeek)
        {
            return First(current, dayOfWeek).Next(dayOfWeek);
        }

        public static DateTime Third(this DateTime current, DayOfWeek dayOfWeek)
        {
            // First already lands on dayOfWeek, so Next sees a difference of zero and adds exactly
            // two weeks.
            return First(current, dayOfWeek).Next(dayOfWeek, 2);
        }

        public static DateTime Fourth(this DateTime current, DayOfWeek dayOfWeek)
        {
            return First(current, dayOfWeek).Next(dayOfWeek, 3);
        }

        public static DateTime Last(this DateTime current)
        {
            var daysInMonth = DateTime.DaysInMonth(current.Year, current.Month);

            return First(current).AddDays(daysInMonth - 1);
        }

        public static DateTime Last(this DateTime current, DayOfWeek dayOfWeek)
        {
            var fourth = Fourth(current, dayOfWeek);
            var next = fourth.Next(dayOfWeek);

            // A fifth occurrence exists only if a week after the fourth is still in the same
            // month.
            return next.Month == fourth.Month ? next : fourth;
        }
        #endregion

        public static DateTime Next(this DateTime current, DayOfWeek dayOfWeek, int weekStep = 1)
        {
            // A positive difference is used as is and weekStep is ignored; only zero or less is
            // pushed forward by weekStep weeks, e.g. Monday to Friday adds 4 days and Monday to
            // Monday adds 7.
            var dt = (int)dayOfWeek - (int)current.DayOfWeek;

            if (dt <= 0) dt += (weekStep * 7);

            return current.AddDays(dt);
        }

        public static string MilliSecsToReadableTime(double ms)
        {
            // Zero parts are skipped, so 90061001 gives "01d:01h:01m:01s:001ms", 3600000 gives
            // "01h", and zero or negative input gives an empty string.
            var ts = TimeSpan.FromMilliseconds(ms);
            var parts = new List<string>();

            if (ts.Days > 0)
                parts.Add(string.Format("{0:D2}d", ts.Days));

            if (ts.Hours > 0)
                parts.Add(string.Format("{0:D2}h", ts.Hours));

            if (ts.Minutes > 0)
                parts.Add(string.Format("{0:D2}m", ts.Minutes));

            if (ts.Seconds > 0)
                parts.Add(string.Format("{0:D2}s", ts.Seconds));

            if (ts.Milliseconds > 0)
                parts.Add(string.Format("{0:D3}ms", ts.Milliseconds));

            return string.Join(":", parts.ToArray());
        }
    }
}
