using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Enums.Approval;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Trial period record of an employee. Unlike the other entities here, its properties are not
    /// virtual. EID is the row's own Id, not EmployeeId.
    /// </summary>
    public class TrialPeriodEntity : NEntity
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public TrialPeriodTypeEnum TrialPeriodType { get; set; }

        public ApprovalStatusTypeEnum Status { get; set; }

        public DateTime InsertDate { get; set; }
        
        public override string EID => Id.ToString();
    }
}
