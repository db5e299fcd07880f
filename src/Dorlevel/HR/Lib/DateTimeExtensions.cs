using System;
using System.Globalization;

namespace Dorlevel.HR.Lib
{
    public static class DateTimeExtensions
    {
        public static DateTime ChangeTime(this DateTime dateTime, DateTime from)
        {
            return ChangeTime(dateTime, from.Hour, from.Minute, from.Second);
        }

        /// <summary>
        /// Keeps the date, replaces the time; 25 hours rolls to 01:00 next day.
        /// </summary>
        public static DateTime ChangeTime(this DateTime dateTime, int hours, int minutes, int seconds)
        {
            var timeSpan = new TimeSpan(hours, minutes, seconds);
            return dateTime.Date + timeSpan;
        }

        public static string ToShortDateStringWithLeadingZeros(this DateTime dateTime)
        {
            string format = "dd.MM.yyyy";
            // Only exact en-US puts month first; invariant culture keeps separators literal.
            if (CultureInfo.CurrentCulture.Name == "en-US") format = "MM/dd/yyyy";
            return dateTime.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
