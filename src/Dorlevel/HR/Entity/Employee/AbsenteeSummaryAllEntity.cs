namespace Dorlevel.HR.Entity.Employee
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;

    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;
    
    /// <summary>
    /// Per-employee totals of earned, used, remaining and related absence days. EID is EmployeeId,
    /// so rows of one employee share an EID.
    /// </summary>
    public class AbsenteeSummaryAllEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.EarnedDay)]
        public virtual decimal? EarnedDays { get; set; }

        [HRDisplayName(LangEmployee.UsedDay)]
        public virtual decimal? UsedDays { get; set; }

        [HRDisplayName(LangEmployee.RemainingDay)]
        public virtual decimal? RemainingDays { get; set; }

        /// <summary>
        /// Text kept apart from RemainingDays and not derived from it here.
        /// </summary>
        [HRDisplayName(LangEmployee.RemainingDay)]
        public virtual string RemainingDaysDuration { get; set; }

        [HRDisplayName(LangEmployee.ExcuseDay)]
        public virtual decimal? ExcuseDays { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.MissingDay)]
        public virtual decimal? MissingDays { get; set; }

        [HRDisplayName(LangEmployee.AskedDayButNotUsed)]
        public virtual decimal? AskedButNotUsedDays { get; set; }

        [HRDisplayName(LangEmployee.NextTimeWillEarnDayCount)]
        public virtual decimal? DaysThatWillBeEarnedNextTime { get; set; }

        [HRDisplayName(LangEmployee.NextTimeWillEarnDay)]
        public virtual DateTime? NextDateToEarnAbsenteeDays { get; set; }
        [HRDisplayName(LangEmployee.NextTimeWillEarnDay)]
        public virtual string DisplayNextDateToEarnAbsenteeDays {
            get
            {
                // With no date, the result is an empty string. Otherwise the date is shown in the
                // current culture's short date pattern.
                if (!this.NextDateToEarnAbsenteeDays.HasValue)
                {
                    return "";
                }

                return this.NextDateToEarnAbsenteeDays.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Independent of EarnedDays despite the shared label; nothing here copies one into the
        /// other.
        /// </summary>
        [HRDisplayName(LangEmployee.EarnedDay)]
        public virtual decimal? EarnedDays2 { get; set; }

        [HRDisplayName(LangEmployee.SaturdayCount)]
        public virtual int? Saturdays { get; set; }

        [HRDisplayName(LangEmployee.CirculatingDays)]
        public virtual decimal? CirculatingDays { get; set; }

        [HRDisplayName(LangAbsence.DeniedDays)]
        public virtual decimal? Denied { get; set; }

        [HRDisplayName(LangAbsence.AddedDays)]
        public virtual decimal? AddedDays { get; set; }

        [HRDisplayName(LangAbsence.WasAddedDays)]
        public virtual decimal? WasAddedDays { get; set; }

        public virtual decimal? WasUsedDays { get; set; }

        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }
    }
}
