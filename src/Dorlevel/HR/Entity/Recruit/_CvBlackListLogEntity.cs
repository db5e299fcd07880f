using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// maps [DEBHR1_CVBlackListLog]
    /// </summary>
    public class CvBlackListLogEntity : NEntity, IHaveStamp
    {
        public virtual Int32 LogId { get; set; }

        /// <summary>
        /// CvCandidateID 
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangRecruit._HRCandidateCode)]
        public virtual CvCandidateEntity Candidate { get; set; }

        /// <summary>
        /// The plain code is kept alongside the Candidate object.
        /// </summary>
        public virtual Int32 CandidateCode { get; set; }

        [HRDisplayName(LangEmployee._ReasonOfProviderUploaded)]
        public virtual string Description { get; set; }

        /// <summary>
        /// EID uses CandidateCode, not LogId, so several log rows for one candidate share an EID.
        /// </summary>
        public override string EID
        {
            get { return this.CandidateCode.ToString(); }
        }

        #region Stamp Members
        /// <summary>
        /// These stamp fields satisfy IHaveStamp, together with NoAutoStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
