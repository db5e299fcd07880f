using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Lib
{
    public static class CalendarHelper
    {
        public static DateTime GetFirstDayOfWeek(DateTime day)
        {
            // Monday counts as 1 and Sunday as 7, so weeks run Monday to Sunday. For example, a
            // Sunday steps back 6 days to the preceding Monday.
            int _dayOfWeek = (int)day.DayOfWeek == 0 ? 7 : (int)day.DayOfWeek;
            return day.AddDays(-(_dayOfWeek - 1));
        }

        public static DateTime GetLastDayOfWeek(DateTime day)
        {
            int _dayOfWeek = (int)day.DayOfWeek == 0 ? 7 : (int)day.DayOfWeek;
            return day.AddDays(7 - _dayOfWeek);
        }

        public static int GetDayOfWeek(DateTime day)
        {
            if ((int)day.DayOfWeek == 0)
                return 7;
            else
                return (int)day.DayOfWeek;
        }

        /// <summary>
        /// The year and month are only checked when enumeration starts, not when this is called.
        /// </summary>
        public static IEnumerable<DateTime> AllDatesInMonth(int year, int month)
        {
            var days = DateTime.DaysInMonth(year, month);
            for (var day = 1; day <= days; day++)
                yield return new DateTime(year, month, day);
        }

        //Takvim oluşturmak için ay bazlı tüm günleri listeler. İlk ve son günler tamamlanırr
        public static List<DateTime> AllDatesInMonthlyCalendar(int year, int month)
        {
            List<DateTime> retDays = new List<DateTime>();
            
            DateTime startDate = new DateTime(year, month, 1);
            DateTime endDate = startDate.AddMonths(1).AddDays(-1);


            //Ayın ilk gününden başlayarak 7 günlük aylık takvim hazırlanır
            int _dayOfWeek = GetDayOfWeek(startDate)-1;
            // Pads back to the Monday before the 1st. If the 1st is a Wednesday, the 2 preceding
            // days are added.
            for (int i = _dayOfWeek; i > 0; i--)
            {
               retDays.Add(startDate.AddDays(-i));
            }

            retDays.AddRange(AllDatesInMonth(year, month));

            //Ayın son gününden itibaren 7 günlük aylık takvim hazırlanır
            var maxDay = 7- GetDayOfWeek(endDate);
            // Pads forward to Sunday, so the list length is always a multiple of 7. A month ending
            // on a Sunday gets no padding.
            for (int i = 1; i <= maxDay; i++)
            {
                retDays.Add(endDate.AddDays(i));
            }
         
            return retDays;
        }
    }
}
