using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    /// <summary>
    /// Planned activity row keyed by LogicalRef. Every link to another row is a plain int
    /// reference, not a navigation object.
    /// </summary>
    public class ActivitiyPlanEntity : NEntity
    {
        public virtual int LogicalRef { get; set; }
        public virtual int TimePlanRef { get; set; }
        public virtual int LnNr { get; set; }
        public virtual int ActivityRef { get; set; }
        public virtual int HealthRef { get; set; }
        public virtual int PlannerRef { get; set; }
        public virtual int ExpRef { get; set; }
        public virtual DateTime? EvalDate { get; set; }
        public virtual int ApprovalStatus { get; set; }
        public virtual string ApprovalExp { get; set; }
        /// <summary>
        /// BegDate and EndDate are non-nullable and marked date-only. The time of day is kept
        /// separately in BegTime and EndTime.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime BegDate { get; set; }
        public virtual int BegTime { get; set; }
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime EndDate { get; set; }
        public virtual int EndTime { get; set; }
        public virtual int PeriodTyp { get; set; }
        public virtual int Period { get; set; }
        public virtual int ActivityStatus { get; set; }
        public virtual int VacListStatus { get; set; }
        public virtual int PntStatus { get; set; }
        /// <summary>
        /// PntBegDate is nullable, unlike BegDate and EndDate, so callers must handle null.
        /// </summary>
        public virtual DateTime? PntBegDate { get; set; }
        public virtual int PerRef { get; set; }
        public virtual int PrjLineRef { get; set; }
        public virtual int OrgLogicRef { get; set; }
        public virtual int CostCenterRef { get; set; }
        public virtual int WfRef { get; set; }
        public virtual int PntRef { get; set; }
        public virtual int SiteId { get; set; }
        public virtual int RecStatus { get; set; }

        /// <summary>
        /// EID is LogicalRef as text.
        /// </summary>
        public override string EID
        {
            get { return LogicalRef.ToString(); }
        }
    }
}
