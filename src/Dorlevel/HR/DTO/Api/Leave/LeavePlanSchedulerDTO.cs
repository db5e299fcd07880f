using System;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.DTO.Servis;

namespace Dorlevel.HR.DTO.Api.Leave
{
    /// <summary>
    /// Start and End are not nullable, so an unset entry has DateTime.MinValue. Time zones and
    /// recurrence data are carried as plain strings.
    /// </summary>
    public class LeavePlanSchedulerDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
        public AbsenteeEntryTypeEnum AbsenteeEntryType { get; set; }
        public string AbsenceTypeName { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsAllDay { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string StartTimezone { get; set; }
        public string EndTimezone { get; set; }
        public string RecurrenceRule { get; set; }
        public string RecurrenceException { get; set; }
    }
}
