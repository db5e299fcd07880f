/*
 * Holds one candidate's application to an advertisement: the ids that link the application,
 * account, CV and advertisement, the loaded Cv and Advertisement objects, a blacklist flag with
 * its note, a status byte and two mail send statuses. Enum-typed properties are computed over raw
 * stored fields, the Display properties pass those enums to NLanguageResource.Translate for
 * localized text, and EID exposes ApplicationTraId as the row key.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.CommonOperations;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Evaluation;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Aday Başvuran Entity Class
    /// </summary>
    public class CvApplicantEntity : NEntity
    {
        /// <summary>
        /// Sistem Kodu
        /// </summary>
        public virtual int ApplicationTraId { get; set; }

        /// <summary>
        /// Kullanıcı Kodu
        /// </summary>
        public virtual int AccountId { get; set; }

        /// <summary>
        /// Özgeçmiş Kodu
        /// </summary>
        public virtual int CvCode { get; set; }

        /// <summary>
        /// Aday
        /// </summary>
        [NLookup("_CV")]
        [HRDisplayName(LangRecruit.Candidate)]
        [SkipValidation]
        public virtual CvEntity Cv { get; set; }

        /// <summary>
        /// İlan
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.Advertisement)]
        public virtual int AdvertisementCode { get; set; }

        /// <summary>
        /// İlan
        /// </summary>
        [HRDisplayName(LangRecruit.Candidate)]
        [SkipValidation]
        public virtual CvAdvertisementEntity Advertisement { get; set; }

        /// <summary>
        /// Raw byte that stores the blacklist flag; BlackList reads and writes only through this
        /// field, so the two always agree.
        /// </summary>
        [HRDisplayName(LangRecruit.CandidateQueued)]
        public virtual byte InternalBlackList { get; set; }

        /// <summary>
        /// Kara Liste
        /// </summary>
        [EnumFilterDescriptor("InternalBlackList")]
        [HRDisplayName(LangRecruit.CandidateQueued)]
        public virtual ByteYesNoEnum? BlackList
        {
            // Any byte converts, including one with no named member, and the getter never yields
            // null: a stored 3 reads back as the enum value whose number is 3.
            get { return (ByteYesNoEnum)Enum.ToObject(typeof(ByteYesNoEnum), this.InternalBlackList); }
            // Null is stored as 0, so assigning null and then reading BlackList gives the member
            // numbered 0, not null.
            set { this.InternalBlackList = (byte)value.GetValueOrDefault(); }
        }

        /// <summary>
        /// Kara Liste Görünüm
        /// </summary>
        [HRDisplayName(LangRecruit.CandidateQueued)]
        public virtual string BlackListDisplay
        {
            // Localized text comes from the computed BlackList value, so it follows
            // InternalBlackList directly.
            get { return NLanguageResource.Translate(this.BlackList); }
        }

        /// <summary>
        /// Kara Liste Açıklaması
        /// </summary>

        [HRDisplayName(LangRecruit.CandidateQueuedExplanation)]
        public virtual string BlackListDesc { get; set; }

        /// <summary>
        /// Durum 
        /// </summary>
        public virtual byte Status { get; set; }

        /// <summary>
        /// Mail Başvuran 
        /// </summary>
        [HRDisplayName(LangRecruit.MailApplication)]
        public virtual MailSendStatusEnum? MailApplication { get; set; }

        /// <summary>
        /// Mail Başvuran Görünüm
        /// </summary>
        [HRDisplayName(LangEmployee.MailApplication)]
        public virtual string MailApplicationDisplay
        {
            // Unlike BlackList, MailApplication is stored as a nullable enum, so a null value is
            // passed to Translate unchanged.
            get { return NLanguageResource.Translate(this.MailApplication); }
        }

        /// <summary>
        /// Mail Red
        /// </summary>
        [HRDisplayName(LangRecruit.MailReject)]
        public virtual MailSendStatusEnum? MailReject { get; set; }

        /// <summary>
        /// Mail Red Görünüm
        /// </summary>
        [HRDisplayName(LangRecruit.MailReject)]
        public virtual string MailRejectDisplay
        {
            // Same pattern as MailApplicationDisplay, applied to the rejection mail status.
            get { return NLanguageResource.Translate(this.MailReject); }
        }

        /// <summary>
        /// Grid Gösterim
        /// </summary>
        public override string EID
        {
            // The grid row key is the application id as text; an ApplicationTraId of 42 gives
            // "42".
            get { return this.ApplicationTraId.ToString(); }
        }
    }
}
