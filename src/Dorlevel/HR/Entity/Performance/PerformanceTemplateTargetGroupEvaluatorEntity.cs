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
    /// Evaluator group and weight for a template target group. It has no employee, score or
    /// confirmation fields.
    /// </summary>
    public class PerformanceTemplateTargetGroupEvaluatorEntity : NEntity ,IHaveStamp
    {
        public virtual int Id { get; set; }
        /// <summary>
        /// Both are nullable, unlike TemplateTargetGroupId, whose unset value reads as 0 rather
        /// than null.
        /// </summary>
        public virtual int? TemplateId { get; set; }
        public virtual int? TargetGroupId { get; set; }
        public virtual int TemplateTargetGroupId { get; set; }
        [NRequired]
        [HRDisplayName(LangPerformance.PerformanceTemplateTargetGroupEvaluator_EvaluatorGroupType)]
        public virtual EvaluatorTypeEnum EvaluatorGroupType { get; set; }
        /// <summary>
        /// Has no setter. The text is translated from EvaluatorGroupType each time it is read.
        /// </summary>
        [HRDisplayName(LangPerformance.PerformanceTemplateTargetGroupEvaluator_EvaluatorGroupType)]
        public virtual string EvaluatorGroupTypeDisplay { get { return NLanguageResource.Translate(EvaluatorGroupType); } }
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
