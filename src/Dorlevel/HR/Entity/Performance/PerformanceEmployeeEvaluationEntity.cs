using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// An evaluator's score and comment for one interim period employee, keyed by
    /// PerfEmployeeEvaNo.
    /// </summary>
    public class PerformanceEmployeeEvaluationEntity : NEntity, IHaveStamp
    {
        public virtual int PerfEmployeeEvaNo { get; set; }

        [HRDisplayName(LangPerformance.EvaluatorCode)]
        public virtual int EvaluatorCode { get; set; }

        [HRDisplayName(LangPerformance.Score)]
        public virtual double? Score { get; set; }

        [HRDisplayName(LangPerformance.Comment)]
        [NStringLength(500)]
        public virtual string Comment { get; set; }

        /// <summary>
        /// Holds an interim period employee id, shown under the Employee label.
        /// </summary>
        [HRDisplayName(LangPerformance.Employee)]
        public virtual int InterimPeriodEmployeeId { get; set; }

        /// <summary>
        /// Degerlendirici Skala
        /// </summary>
        [HRDisplayName(LangPerformance.Scale)]
        public virtual int? Scale { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// EID below is PerfEmployeeEvaNo as decimal text.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get
            {
                return PerfEmployeeEvaNo.ToString();
            }
        }
    }
}
