using System;
using System.Linq;
using Dorlevel.HR.Entity.Performance;

using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Performance;


namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Every member is virtual, so a subclass or proxy can override any of them.
    /// </summary>
    public class PerformanceEmployeeEvaluatorDTO : IHRDTO
    {
        public virtual int EvaluatorId { get; set; }
        public virtual int InterimEmployeeCode { get; set; }
        public virtual EvaluationConfirmationEnum Confirmation { get; set; }
        /// <summary>
        /// Score is a whole number, while ScoreDetail holds the decimal figure and may be null.
        /// </summary>
        public virtual int Score { get; set; }

        [HRDisplayName(LangPerformance.Evaluator)]
        public virtual EmployeeDTO EvaluatorEmployee { get; set; }
        public virtual int EvaluatorEmployeeCode { get; set; }
        [HRDisplayName(LangPerformance.Type)]
        public virtual EvaluatorTypeEnum EvaluatorGroupType { get; set; }
        public virtual decimal? ScoreDetail { get; set; }

        [HRDisplayName(LangPerformance.Scale)]
        public virtual int? Scale { get; set; }

        [HRDisplayName(LangEmployee.Order)]
        public virtual int Order { get; set; }

        [HRDisplayName(LangPerformance.Weight)]
        public virtual double Weight { get; set; }

        /// <summary>
        /// Unlike the other evaluator DTOs, this display text is stored rather than computed from
        /// EvaluatorGroupType. Whoever fills the DTO must set it.
        /// </summary>
        [HRDisplayName(LangPerformance.Type)]
        public virtual string EvaluatorGroupTypeDisplay { get; set; }
    }

}
