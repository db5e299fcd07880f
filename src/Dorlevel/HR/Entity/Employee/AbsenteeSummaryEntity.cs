using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Per-employee absence totals. EID is the EmployeeId, so there is one summary per employee.
    /// </summary>
    public class AbsenteeSummaryEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.Enm10384)]
        public virtual decimal EarnedDays { get; set; }

        [HRDisplayName(LangEmployee.Enm10319)]
        public virtual decimal UsedDays { get; set; }
        
        /// <summary>
        /// Stored, not derived. Nothing here ties RemainingDays to EarnedDays and UsedDays, so
        /// whoever sets them must keep them consistent.
        /// </summary>
        [HRDisplayName(LangEmployee.Enm10386)]
        public virtual decimal RemainingDays { get; set; }

        [HRDisplayName(LangEmployee.Enm10466)]
        public virtual decimal ExcuseDays { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Enm10467)]
        public virtual decimal MissingDays { get; set; }

        [HRDisplayName(LangEmployee.Enm10468)]
        public virtual decimal AskedButNotUsedDays { get; set; }

        [HRDisplayName(LangEmployee.Enm10389)]
        public virtual int DaysThatWillBeEarnedNextTime { get; set; }

        [HRDisplayName(LangEmployee.Enm10388)]
        public virtual DateTime? NextDateToEarnAbsenteeDays { get; set; }

        [HRDisplayName(LangEmployee.Enm10388)]
        public virtual string DisplayNextDateToEarnAbsenteeDays { get { return NextDateToEarnAbsenteeDays == null ? "" : NextDateToEarnAbsenteeDays.Value.ToShortDateString(); } }

        [HRDisplayName(LangEmployee.Enm10384)]
        public virtual decimal EarnedDays2 { get; set; }

        [HRDisplayName(LangEmployee.Enm11393)]
        public virtual int Saturdays { get; set; }

        [HRDisplayName(LangEmployee.Enm11644)]
        public virtual decimal CirculatingDays { get; set; }

        [HRDisplayName(LangAbsence.Enm89)]
        public virtual decimal Denied { get; set; }

        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }
    }
}
