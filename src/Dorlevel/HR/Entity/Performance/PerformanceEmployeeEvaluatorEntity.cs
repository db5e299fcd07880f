/*
 * Describes one evaluator assigned in a performance evaluation: the evaluator employee, the group
 * type, the order, the weight, the confirmation state and the scores, plus insert and update stamp
 * fields. EvaluatorGroupTypeDisplay turns the group type enum into translated text for display,
 * and EID turns EvaluatorId into the entity identifier. The evaluator is stored twice, as an
 * EmployeeEntity lookup and as an integer code.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceEmployeeEvaluatorEntity : NEntity, IHaveStamp
    {
        public virtual int EvaluatorId { get; set; }

        public virtual int InterimEmployeeCode { get; set; }

        public virtual PerfConfirmationEnum Confirmation { get; set; }

        /// <summary>
        /// Non-nullable int, so an unset score reads as 0; the optional detailed value goes in
        /// ScoreDetail as a nullable decimal.
        /// </summary>
        public virtual int Score { get; set; }

        /// <summary>
        /// Separate from EvaluatorEmployeeCode, and nothing here keeps the two in step, so setting
        /// one leaves the other unchanged.
        /// </summary>
        [HRDisplayName(LangPerformance.EvaluatorCode)]
        [SkipValidation()]
        [NLookup("_EmployeeSummary")]
        public virtual EmployeeEntity EvaluatorEmployee { get; set; }

        public virtual int EvaluatorEmployeeCode { get; set; }

        /// <summary>
        /// Degerlendirici Tipi
        /// </summary>
        [HRDisplayName(LangPerformance.EvaluatorGroupType)]
        public virtual EvaluatorTypeEnum EvaluatorGroupType { get; set; }

        public virtual decimal? ScoreDetail { get; set; }//detayli skor - hesaplama

        /// <summary>
        /// Degerlendirici Skala
        /// </summary>
        [HRDisplayName(LangPerformance.Scale)]
        public virtual int? Scale { get; set; }

        /// <summary>
        /// Degerlendirme sirasi (ayni siradaki degerlendiriciler birlikte onaylar)
        /// </summary>
        public virtual int Order { get; set; }

        /// <summary>
        /// Degerlendirici agirligi
        /// </summary>
        [HRDisplayName(LangPerformance.Weight)]
        public virtual double Weight { get; set; }
        
        [HRDisplayName(LangPerformance.EvaluatorGroupType)]
        public virtual string EvaluatorGroupTypeDisplay
        {
            get
            {
                // Read-only and recomputed from EvaluatorGroupType on every access, so the shown
                // text changes as soon as the enum value changes.
                return Framework.Resource.NLanguageResource.Translate(EvaluatorGroupType);
            }
        }
        
        public virtual string InsertedBy { get; set; }

        public virtual System.DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual System.DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get
            {
                // No setter; the identifier is always the current EvaluatorId as text, e.g. 7
                // gives "7".
                return EvaluatorId.ToString();
            }
        }
    }

}
