using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// Same fields as the evaluator entity, except that the evaluator is the NameSurname text
    /// instead of an employee lookup, and there is no Confirmation.
    /// </summary>
    public class PerformanceEmployeeTargetGroupEvaluatorSummaryEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int InterimEmployeeCode { get; set; }
        public virtual int EmployeeTargetGroupId { get; set; }
        public virtual Int32 EvaluatorId { get; set; }
        public virtual string NameSurname { get; set; }

        public virtual Int32 EvaluatorEmployeeCode { get; set; }
        [NRequired]
        [HRDisplayName(LangPerformance.PerformanceTemplateTargetGroupEvaluator_EvaluatorGroupType)]
        public virtual EvaluatorTypeEnum EvaluatorGroupType { get; set; }
        /// <summary>
        /// Has no setter. It is translated from EvaluatorGroupType on each read and uses the same
        /// display name as that property.
        /// </summary>
        [HRDisplayName(LangPerformance.PerformanceTemplateTargetGroupEvaluator_EvaluatorGroupType)]
        public virtual string EvaluatorGroupTypeDisplay { get { return NLanguageResource.Translate(EvaluatorGroupType); } }
        public virtual Int32 Score { get; set; }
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
        /// <summary>
        /// As with the evaluator entity, Id 0 yields "0".
        /// </summary>
        public override string EID { get { return Id.ToString(); } }
    }
}
