using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Same shape as ELDMonthly. Each selection is a string list that may be null.
    /// </summary>
    public class HDLMonthly
    {
        public IEnumerable<string> SelectedDayGroup { get; set; }
        public IEnumerable<string> SelectedDays { get; set; }

        public IEnumerable<string> SelectedDaysOfWeek { get; set; }
        public IEnumerable<string> SelectedMonths { get; set; }
    };
}
