using Dorlevel.Framework.Entity;
using Dorlevel.HR.Catalogs.Attributes;
using System;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// One leave entry added to the GantEmployeeDto employee row, with dates, times and decimal Day
    /// and Hour amounts.
    /// </summary>
    public class GantLeaveDto : GantEmployeeDto
    {
        public string Type { get; set; }
        public int Id { get; set; }
        public string AbsenceTypeName { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime ReturnDate { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime ReturnTime { get; set; }
        public decimal Day { get; set; }
        public decimal Hour { get; set; }
    }
}
