using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    /// <summary>
    /// Planned absence for one employee, keyed by EmployeePlanId rather than by EmployeeId or
    /// AbsenteeId.
    /// </summary>
    public class AbsenteePlanEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeePlanId { get; set; }

        public virtual int EmployeeId { get; set; }

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEmployee.UI_Employee)]
        [SkipValidation]
        public virtual EmployeeSummaryEntity Employee { get; set; }

        /// <summary>
        /// Nullable, so a plan can exist with no linked absentee record.
        /// </summary>
        public virtual int? AbsenteeId { get; set; }

        /// <summary>
        /// Nothing here keeps PlanBeginDate &lt;= PlanEndDate or ties PlannedDays to the span
        /// between them.
        /// </summary>
        [HRDisplayName(LangEmployee.CommonUI_BeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime PlanBeginDate { get; set; }

        [HRDisplayName(LangEmployee.CommonUI_EndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime PlanEndDate { get; set; }

        /// <summary>
        /// A double, so part days such as 2.5 can be stored.
        /// </summary>
        [HRDisplayName(LangEmployee.Absentee_Plan_PlannedDays)]
        public virtual double PlannedDays { get; set; }

        [HRDisplayName(LangEmployee.Employee_Detail_Grid)]
        public virtual CharAbsenteePlanStateEnum State { get; set; }
        [HRDisplayName(LangEmployee.Employee_Detail_Grid)]
        public virtual string StateDisplay { get { return NLanguageResource.Translate(this.State); } }

        public override String EID
        {
            get { return EmployeePlanId.ToString(); }
        }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
