using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.DTO.Api.Leave
{
    /// <summary>
    /// The begin and end dates are not nullable, so an unset plan shows DateTime.MinValue.
    /// PlannedDays is a double so that fractional day counts fit.
    /// </summary>
    public class AbsenteePlanDTO : IHRDTO
    {
        public int EmployeePlanId { get; set; }
        public int EmployeeId { get; set; }
        public virtual EmployeeSummaryDTO Employee { get; set; }
        public virtual Nullable<int> AbsenteeId { get; set; }
        public virtual DateTime PlanBeginDate { get; set; }
        public virtual DateTime PlanEndDate { get; set; }
        public virtual double PlannedDays { get; set; }
        public virtual CharAbsenteePlanStateEnum State { get; set; }
        public virtual bool HalfDayBegin { get; set; }
        public virtual bool HalfDayEnd { get; set; }
    }
}
