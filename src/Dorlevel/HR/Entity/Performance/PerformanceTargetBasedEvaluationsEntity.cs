using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// This class has no stamp fields and does not implement IHaveStamp, so rows carry no inserted
    /// or updated user or time.
    /// </summary>
    public class PerformanceTargetBasedEvaluationsEntity : NEntity
    {


        public virtual int Id { get; set; }

        public virtual int InterimEmployeeCode { get; set; }

        public virtual int InterimPeriodId { get; set; }

        public virtual int EmployeeTargetGroupId { get; set; }

        public virtual int TargetGroupId { get; set; }

        public virtual int EvaluatorId { get; set; }

        [SkipValidation]
        [HRDisplayName(LangPerformance.EN_Evaluator)]
        public virtual EmployeeAllEntity EvaluatorEmployee { get; set; }

        public virtual int EvaluatorEmployeeCode { get; set; }

        /// <summary>
        /// EvalEmployeeId and EvaluatedEmployeeId are separate fields, so setting one does not set
        /// the other.
        /// </summary>
        public virtual int EvalEmployeeId { get; set; }

        [SkipValidation]
        public virtual EmployeeAllEntity EvaluatedEmployee { get; set; }
        public virtual int EvaluatedEmployeeId { get; set; }

        [NRequired]
        [HRDisplayName(LangPerformance.EN_EvaluatorGroupType)]
        public virtual EvaluatorTypeEnum EvaluatorGroupType { get; set; }

        [HRDisplayName(LangPerformance.EN_EvaluatorGroupType)]
        public virtual string EvaluatorGroupTypeDisplay
        {
            get { return NLanguageResource.Translate(EvaluatorGroupType); }
        }

        /// <summary>
        /// Score is an int and not nullable, so an unscored row reads as 0.
        /// </summary>
        public virtual int Score { get; set; }

        public virtual int SequenceNo { get; set; }

        public virtual string Comment { get; set; }

        public virtual string Description { get; set; }

        [HRDisplayName(LangPerformance.EN_Scale)]
        public virtual int? Scale { get; set; }

        /// <summary>
        /// Weight is a non-nullable double, so a missing weight reads as 0.0.
        /// </summary>
        [HRDisplayName(LangPerformance.EN_Weight)]
        public virtual double Weight { get; set; }



        /// <summary>
        /// EID is Id in decimal form; for example, 7 gives "7".
        /// </summary>
        public override string EID
        {
            get
            {
                return this.Id.ToString();
            }
        }
    }
}
