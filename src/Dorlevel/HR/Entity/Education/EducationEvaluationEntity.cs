using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Data;

namespace Dorlevel.HR.Entity.Education 
{
    /// <summary>
    /// One named score band for an education; EducationCode is capped at 15 characters, the same
    /// limit used by the other education codes.
    /// </summary>
    public class EducationEvaluationEntity : NEntity, IHaveStamp
    {
        public virtual int EducationEvaluationId { get; set; }

        [HRDisplayName(LangEducation.EducationRealCode)]
        [NStringLength(15)]
        public virtual string EducationCode { get; set; }

        /// <summary>
        /// Begin and end share one display label so they show as a single range; only the end is
        /// required and the begin may stay null.
        /// </summary>
        [HRDisplayName(LangEducation.EducationScoreRange)]
        public virtual double? ScoreRangeBeginValue { get; set; }

        [HRDisplayName(LangEducation.EducationScoreRange)]
        [NRequired]
        public virtual double ScoreRangeEndValue { get; set; }

        /// <summary>
        /// Required band label of at most 20 characters, for example a 70 to 85 band named "Good".
        /// </summary>
        [HRDisplayName(LangEducation.EducationScoreRangeName)]
        [NStringLength(20)]
        [NRequired]
        public virtual string ScoreRangeName { get; set; }

        [HRDisplayName(LangHRCommon.Description)]
        [NStringLength(100)]
        public virtual string Description { get; set; }

        public override string EID
        {
            get
            {
                return EducationEvaluationId.ToString();
            }
        }
        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
