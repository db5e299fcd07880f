using System;

namespace Dorlevel.HR.Lib.Helpers.General
{
    public static class StringHelper
    {
        public static bool IsStringType(Type type)
        {
            return type == typeof(string);
        }

        public static string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        private static readonly object UniqueTimeLock = new object();
        private static DateTime _lastUniqueTime = DateTime.MinValue;

        /// <summary>
        /// The current time as a number string (yyyyMMddHHmmssfff), one millisecond on from the last one it gave when
        /// called twice within a millisecond, so that each call gives a different value (protocol numbers).
        /// </summary>
        public static string GetCurrentUniqueTimeStr()
        {
            lock (UniqueTimeLock)
            {
                DateTime now = DateTime.Now;
                now = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerMillisecond, now.Kind);
                if (now <= _lastUniqueTime)
                {
                    now = _lastUniqueTime.AddMilliseconds(1);
                }
                _lastUniqueTime = now;
                return now.ToString("yyyyMMddHHmmssfff", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
