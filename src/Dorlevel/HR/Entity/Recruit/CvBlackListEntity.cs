using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Evaluation;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Kara Liste Entity Class
    /// </summary>
    public class CvBlackListEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Aday
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangRecruit.Candidate)]
        public virtual CvCandidateEntity Candidate { get; set; }

        /// <summary>
        /// Aday Kodu
        /// </summary>
        public virtual int CandidateCode { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        [HRDisplayName(LangEmployee.Description)]
        public virtual string Description { get; set; }

        /// <summary>
        /// Grid Gösterim
        /// </summary>
        public override string EID
        {
            // Built from CandidateCode rather than the Candidate navigation, so it works even when
            // Candidate is null or not loaded. The two members are independent properties, and the
            // shown code does not keep them consistent.
            get { return this.CandidateCode.ToString(); }
        }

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

        #endregion
    }
}
