using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// The key here is Code, with no separate id. Changing a group's code changes its EID.
    /// </summary>
    public class PerformanceTargetGroupEntity : IdCodeNameEntity, IHaveStamp
    {
        [HRDisplayName(Resource.LangPerformance.TargetGroupId)]
        public override int Code { get; set; }

        [NStringLength(50)]
        [HRDisplayName(Resource.LangPerformance.TargetGroup)]
        public override string Name { get; set; }

        [HRDisplayName(Resource.LangPerformance.UnchangeableByEvaluatedPerson)]
        public virtual bool UnchangeableByEvaluatedPerson { get; set; }
        /// <summary>
        /// This picks one of two fixed messages from the flag. True shows "cannot start evaluation"
        /// and false shows "can start evaluation".
        /// </summary>
        public virtual string TranslateDesc
        {
            get { return UnchangeableByEvaluatedPerson ? 
                NLanguageResource.Translate(Resource.LangPerformance.CannotStartEvaluation) : 
                NLanguageResource.Translate(Resource.LangPerformance.CanStartEvaluation); }
        }

        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        public override string EID
        {
            get { return Code.ToString(); }
        }
    }
}
