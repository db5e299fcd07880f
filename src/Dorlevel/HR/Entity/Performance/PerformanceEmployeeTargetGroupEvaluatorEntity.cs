using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// Evaluator of one employee target group. EID is Id as a string, so Id 42 gives "42", and an
    /// unsaved row whose Id is still 0 gives "0".
    /// </summary>
    public class PerformanceEmployeeTargetGroupEvaluatorEntity : NEntity ,IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int InterimEmployeeCode { get; set; }
        public virtual int EmployeeTargetGroupId { get; set; }
        public virtual Int32 EvaluatorId { get; set; }
        [SkipValidation, NLookup("_EmployeeForAll")]
        [HRDisplayName(LangPerformance.InterimEvaluation_Weightower)] 
        public virtual EmployeeAllEntity EvaluatorEmployee { get; set; }

        public virtual EvaluationConfirmationEnum Confirmation { get; set; }
        public virtual Int32 EvaluatorEmployeeCode { get; set; }
        [NRequired]
        [HRDisplayName(LangPerformance.PerformanceTemplateTargetGroupEvaluator_EvaluatorGroupType)]
        public virtual EvaluatorTypeEnum EvaluatorGroupType { get; set; }
        /// <summary>
        /// Read-only and translated from EvaluatorGroupType on every read, so there is no stored
        /// value to keep in step. It shares that property's display name.
        /// </summary>
        [HRDisplayName(LangPerformance.PerformanceTemplateTargetGroupEvaluator_EvaluatorGroupType)]
        public virtual string EvaluatorGroupTypeDisplay { get { return NLanguageResource.Translate(EvaluatorGroupType); } }
        public virtual Int32 Score { get; set; }
        /// <summary>
        /// Nullable, unlike Score, so a missing detail stays null rather than 0.
        /// </summary>
        public virtual decimal? ScoreDetail { get; set; }
        [HRDisplayName(LangPerformance.Scale)]
        public virtual Int32? Scale { get; set; }
        [HRDisplayName(LangPerformance.MainPeriod_Weight)] 
        public virtual double Weight { get; set; }
        #region Stamps
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion Stamps
        public override string EID { get { return Id.ToString(); } }
    }
}
