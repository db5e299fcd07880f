using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// Links one target group to a performance template, with its weight, question count and
    /// optional quality group.
    /// </summary>
    public class PerformanceTemplateTargetGroupEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }

        [NLookup("_TargetGroup"), SkipValidation]
        [HRDisplayName(LangPerformance._TargetGroup)]
        public virtual PerformanceTargetGroupEntity TargetGroup { get; set; }

        /// <summary>
        /// The nullable code sits beside the TargetGroup object, so an unset group is null rather
        /// than 0.
        /// </summary>
        public virtual Nullable<int> TargetGroupCode
	    { get; set; }

        public virtual Nullable<int> TemplateId
	    { get; set; }

        [NStringLength(50), NRequired]
        [HRDisplayName(LangPerformance.Explanation)]
        public virtual string Explanation
	    { get; set; }

        [NRequired]
        [HRDisplayName(LangPerformance._PerformanceTemplate)]
        public virtual int NumberOfQuestion
	    { get; set; }
        
        [HRDisplayName(LangPerformance._W_TargetGroup)]
        public virtual double Weight
	    { get; set; }

        [HRDisplayName(LangPerformance._L_IsFromPositionCompetency)]
        public virtual bool IsFromPositionCompetency
	    { get; set; }
        
        /// <summary>
        /// NStringLength caps the code at 8 characters; the QualityGroup object below carries the
        /// same display name.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEducation._QualityGroup)]
        public virtual string QualityGroupCode
	    { get; set; }
        
        [NLookup("_QualityGroup"), SkipValidation]
        [HRDisplayName(LangEducation._QualityGroup)]
        public virtual QualityGroupEntity QualityGroup
	    { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID is Id as text, so an entity that has not been given an Id reports "0".
        /// </summary>
        public override string EID
        {
        	get{ return Id.ToString(); }
        }
    }
}
