using Dorlevel.Framework.Entity;
using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// One named score band of an education, identified by EducationEvaluationId rather than by
    /// EducationCode.
    /// </summary>
    public class EducationParticipantEvaluationEntity: NEntity, IHaveStamp
    {
        [HRDisplayName(LangEducation.EducationsCode)]
        [NStringLength(15)]
        public virtual string EducationCode { get; set; }

        /// <summary>
        /// Only the end of the band is required, so a band may have no lower bound.
        /// </summary>
        [HRDisplayName(LangEducation.ResultRanges)]
        [NRequired]
        public virtual double ScoreRangeEndValue { get; set; }

        /// <summary>
        /// Nullable, unlike ScoreRangeEndValue; no rule here keeps begin below end.
        /// </summary>
        [HRDisplayName(LangEducation.ResultRanges)]
        public virtual double? ScoreRangeBeginValue { get; set; }

        [NStringLength(20)]
        [HRDisplayName(LangEducation.ResultRange)]
        [NRequired]
        public virtual string ScoreRangeName { get; set; }

        [HRDisplayName(LangHRCommon.Description)]
        [NStringLength(100)]
        public virtual string Description { get; set; }

        public EducationParticipantEvaluationEntity()
        {
        }

        public virtual int EducationEvaluationId { get; set; }

        #region Base

        /// <summary>
        /// EID is EducationEvaluationId as text; for example, 42 gives "42".
        /// </summary>
        public override string EID
        {
            get { return EducationEvaluationId.ToString(); }
        }
        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }


        #endregion
    }
}
