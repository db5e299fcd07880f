using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Özgeçmiş Etiket İlişki
    /// </summary>
    public class CvLabelEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Özgeçmiş Kodu
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.CvCode)]
        public virtual int CvId { get; set; }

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
            // Identifies the CV, not the link row. A CV with several labels produces one row per
            // LabelId, and every such row returns the same EID. LabelId and the Label navigation
            // are separate properties that the caller must keep consistent.
            get { return this.CvId.ToString(); }
        }
        #endregion
    }
}
