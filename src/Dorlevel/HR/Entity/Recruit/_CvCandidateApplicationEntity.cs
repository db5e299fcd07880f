using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Mail;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// maps [DEBHR1_CVApplication]
    /// </summary>
    public class _CvCandidateApplicationEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// CvApplication ID
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee._ApplicationCode)]
        public virtual  Int32 ApplicationTraId { get; set; }

        /// <summary>
        /// Candidate Account Id
        /// </summary>
        [HRDisplayName(LangEmployee._UserID)]
        [NRequired]
        public virtual Int32? AccountId { get; set; }


        /// <summary>
        /// Candidate CV Id
        /// </summary>
        [HRDisplayName(LangRecruit.NinoCode_CodeNNO)]
        [NRequired]
        public virtual Int32 CvCode { get; set; }

        /// <summary>
        /// CV Object  
        /// </summary>
        [HRDisplayName(LangRecruit.NinoCode_CodeNNO)]
        [NLookup("_CV")]
        [SkipValidation]
        public virtual CvSummEntity Cv { get; set; }

        /// <summary>
        /// _Advertisement ID 
        /// </summary>

        [NRequired]
        [HRDisplayName(LangEmployee._AdvertisementCode)]
        public virtual Int32 AdvertisementCode { get; set; }

        /// <summary>
        /// _Advertisement Object 
        /// </summary>
        
        [SkipValidation]
        [HRDisplayName(LangRecruit.AdvertisementCode_AdvertisementNo)]
        public virtual CvAdvertisementEntity Advertisement { get; set; }

        /// <summary>
        /// Cover Letter
        /// </summary>
        [HRDisplayName(LangRecruit.InvitationLetter)]
        public virtual string CoverLetter { get; set; }

        /// <summary>
        /// Application Status 
        /// </summary>
        [HRDisplayName(LangRecruit._ApplicationStatus)]
        public virtual ApplicationStatusEnum ApplicationStatus { get; set; }

        /// <summary>
        /// Computed on every read from ApplicationStatus and never stored, so it follows status
        /// changes at once.
        /// </summary>
        [HRDisplayName(LangRecruit._ApplicationStatus)]
        public virtual string ApplicationStatusDisplay { get { return NLanguageResource.Translate(ApplicationStatus); } }

        /// <summary>
        /// Application Mail Status 
        /// </summary>
        [HRDisplayName(LangRecruit._MailStatusRegister)]
        public virtual MailSendStatusEnum? MailApplication { get; set; }

        /// <summary>
        /// MailApplication is nullable; the text for null is whatever Translate returns for it.
        /// </summary>
        [HRDisplayName(LangEmployee._HrMailStatusAppRecord)]
        public virtual string MailApplicationDisplay { get { return NLanguageResource.Translate(MailApplication); } }


        /// <summary>
        /// Candidate Mail Status 
        /// </summary>
        [HRDisplayName(LangRecruit._MailStatusFail)]
        public virtual MailSendStatusEnum? MailReject { get; set; }

        /// <summary>
        /// Uses the same display name as MailReject, so both label the same concept in listings.
        /// </summary>
        [HRDisplayName(LangRecruit._MailStatusFail)]
        public virtual string MailRejectDisplay { get { return NLanguageResource.Translate(MailReject); } }

        /// <summary>
        /// EID is ApplicationTraId as text; an application not yet given an Id reports "0".
        /// </summary>
        public override string EID
        {
            get { return this.ApplicationTraId.ToString(); }
        }

        #region Stamp Members
        /// <summary>
        /// Stamp members required by IHaveStamp; NoAutoStamp sits alongside the four audit fields.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
