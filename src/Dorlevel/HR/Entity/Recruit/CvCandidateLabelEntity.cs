using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Aday Etiket İlişki
    /// </summary>
    public class CvCandidateLabelEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Aday Kodu
        /// </summary>
        [NRequired]
        [HRDisplayName(LangRecruit.Candidate)]
        public virtual int CandidateId { get; set; }

        /// <summary>
        /// Etiket
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.Label)]
        public virtual int LabelId { get; set; }

        /// <summary>
        /// Etiket
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.LabelName)]
        public virtual LabelEntity Label { get; set; }

        #region Audit

        /// <summary>
        /// Kaydı Yapan
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Kayıt Tarihi
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// Güncelleyen
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Güncelleme Tarihi
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// İnaktif flag
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// Grid Gösterim
        /// </summary>
        public override string EID
        {
            // Identifies the candidate, not the link row. A candidate holding several labels
            // produces one row per LabelId, and all of them share the same EID. LabelId and the
            // Label navigation are separate properties kept in step by the caller.
            get { return this.CandidateId.ToString(); }
        }
        #endregion
    }
}
