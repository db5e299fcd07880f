using System;

using Dorlevel.HR.Entity.Enums.Absence;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// Per-year summary row; unlike most absence DTOs it carries no display-name attributes.
    /// </summary>
    public class AbsenceBookAnnualDTO : IHRDTO
    {
        public virtual int Year { get; set; }
        public virtual DateTime EarnedLeaveDate { get; set; }
        public virtual int Seniority { get; set; }
        public virtual int RestAbsentees { get; set; }
    }
}
