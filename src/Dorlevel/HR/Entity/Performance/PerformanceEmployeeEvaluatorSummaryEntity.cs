using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// One evaluator's result for an interim employee, with the group type, weight and display
    /// order.
    /// </summary>
    public class PerformanceEmployeeEvaluatorSummaryEntity : NEntity, IHaveStamp
    {

        public virtual int EvaluatorId { get; set; }

        public virtual int InterimEmployeeCode { get; set; }

        /// <summary>
        /// Unlike the employee entities, Confirmation is not nullable here, so an unset value reads
        /// as the enum's zero member.
        /// </summary>
        public virtual EvaluationConfirmationEnum Confirmation { get; set; }

        public virtual int Score { get; set; }

        public virtual int EvaluatorEmployeeCode { get; set; }

        public virtual string NameSurname { get; set; }

        [HRDisplayName(LangPerformance.EN_EvaluatorGroupType)]
        public virtual EvaluatorTypeEnum EvaluatorGroupType { get; set; }

        public virtual decimal? ScoreDetail { get; set; }

        [HRDisplayName(LangPerformance.EN_Scale)]
        public virtual int? Scale { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.EN_IndicatorOrder)]
        public virtual int Order { get; set; }

        /// <summary>
        /// Weight is a non-nullable double, so a missing weight reads as 0.0 and cannot be told
        /// apart from an explicit zero.
        /// </summary>
        [HRDisplayName(LangPerformance.EN_Weight)]
        public virtual double Weight { get; set; }

        [HRDisplayName(LangPerformance.EN_EvaluatorGroupType)]

        public virtual string EvaluatorGroupTypeDisplay
        {
            get { return NLanguageResource.Translate(EvaluatorGroupType); }

        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID uses only EvaluatorId. InterimEmployeeCode is not part of it, so the same evaluator
        /// for two employees gives the same EID.
        /// </summary>
        public override string EID
        {
            get
            {
                return this.EvaluatorId.ToString();
            }
        }
    }
}
