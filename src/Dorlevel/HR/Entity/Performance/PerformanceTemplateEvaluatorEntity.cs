using System;
using Dorlevel.HR.Entity.Enums.Personnel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// A weighted evaluator group attached to a template through TemplateId. The key is
    /// EvaluatorGroupId alone.
    /// </summary>
    public class PerformanceTemplateEvaluatorEntity : NEntity, IHaveStamp
    {
        public virtual int EvaluatorGroupId { get; set; }

        public virtual int TemplateId { get; set; }

        [NRequired]
        [HRDisplayName(Resource.LangPerformance.EvaluatorType)]
        public virtual EvaluatorTypeEnum EvaluatorGroupType { get; set; }
        /// <summary>
        /// A read-only translated name of the evaluator type, under the same label as the enum.
        /// </summary>
        [HRDisplayName(Resource.LangPerformance.EvaluatorType)]
        public virtual string EvaluatorGroupTypeDisplay
        {
            get { return NLanguageResource.Translate(EvaluatorGroupType); }
        }

        /// <summary>
        /// A double here, while the interim period's Weight is a nullable int. Values mixing the
        /// two convert between types.
        /// </summary>
        [HRDisplayName(Resource.LangPerformance.Weight)]
        public virtual double Weight { get; set; }

        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        public override string EID
        {
            get { return EvaluatorGroupId.ToString(); }
        }
    }
}
