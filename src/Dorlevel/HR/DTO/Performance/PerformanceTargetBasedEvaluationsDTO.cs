using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.DTO.Common;
using Dorlevel.Framework.Core.Lookup.DTO;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceTargetBasedEvaluationsDTO : IHRDTO
    {
        public int Id { get; set; }
        public int InterimEmployeeCode { get; set; }
        public int InterimPeriodId { get; set; }
        public int EmployeeTargetGroupId { get; set; }
        public int TargetGroupId { get; set; }
        public int EvaluatorId { get; set; }
        /// <summary>
        /// Each side holds both an id and an optional summary object. These are separate properties
        /// and are not kept in step here.
        /// </summary>
        public EmployeeSummaryDTO EvaluatorEmployee { get; set; }

        public int EvaluatorEmployeeCode { get; set; }

        public int EvalEmployeeId { get; set; }
        public EmployeeSummaryDTO EvaluatedEmployee { get; set; }
        public int EvaluatedEmployeeId { get; set; }
        public EvaluatorTypeEnum EvaluatorGroupType { get; set; }
        public int Score { get; set; }
        public int SequenceNo { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Scale is nullable while Score is not, so an unscored row carries Score 0.
        /// </summary>
        public int? Scale { get; set; }
        public double Weight { get; set; }
    }
}
