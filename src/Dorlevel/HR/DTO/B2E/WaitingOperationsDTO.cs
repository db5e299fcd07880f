using System;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.B2E
{
    /// <summary>
    /// Counts and flags for pending work. ApprovalDefinition is null until assigned, so reading its
    /// flags needs a null check.
    /// </summary>
    public class WaitingOperationsDTO : IHRDTO
    {
        public Int32 EmployeeCount { get; set; }

        public Boolean TargetDefinition { get; set; }

        public Boolean ShowPerformance { get; set; }

        public Boolean HasApprovalDefForPerf { get; set; }

        public Boolean EvaluatorDefinition { get; set; }

        public Boolean ShowForm { get; set; }

        public Boolean ShowResult { get; set; }

        public Int32 PerReqCount { get; set; }

        public Int32 AbsenteeCount { get; set; }

        public ApprovalDefinitionDTO ApprovalDefinition { get; set; }     
    }
}
