using Dorlevel.Framework.Entity;
using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// One named score band for the exam with ExamCode; only ScoreRangeEndValue is required, so the
    /// lower bound may be absent.
    /// </summary>
    public class ExamEvaluationEntity : NEntity, IHaveStamp
    {
   
        
        public ExamEvaluationEntity()
        {
        }

        public virtual int ExamEvaluationId { get; set; }


        [HRDisplayName(LangEducation.ExamCode)]
        [NStringLength(15)]
        public virtual string ExamCode { get; set; }

        /// <summary>
        /// Nullable, unlike ScoreRangeEndValue; no rule here keeps begin below end.
        /// </summary>
        [HRDisplayName(LangEducation.ResultRanges)]
        public virtual double? ScoreRangeBeginValue { get; set; }

        [HRDisplayName(LangEducation.ResultRanges)]
        [NRequired]
        public virtual double ScoreRangeEndValue { get; set; }

        [NStringLength(20)]
        [HRDisplayName(LangEducation.ResultRange)]
        [NRequired]
        public virtual string ScoreRangeName { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangHRCommon.Description)]
        public virtual string Description { get; set; }

        #region Base

        /// <summary>
        /// EID is ExamEvaluationId as text.
        /// </summary>
        public override string EID
        {
            get { return ExamEvaluationId.ToString(); }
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
