namespace Dorlevel.HR.Entity.Recruit
{
    using System;
    using Dorlevel.Framework.Entity;

    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;

    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Resource;
    using System.ComponentModel.DataAnnotations;
    using Dorlevel.HR.Entity.Enums.Mail;
    using Dorlevel.HR.Entity.Enums.Recruit;
    using Dorlevel.HR.Entity.Person;


    /// <summary>
    /// NT_AKTSD - Aday İş ve Pozisyon Tanımlama Başvuru Başlık Tablosu
    /// </summary>
    public class CvCandidateApplicationEntity : NEntity, IHaveStamp
    {
        #region IdCodeEntity
        /// <summary>
        /// Başvuru Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Application_TraID)]
        [NRequired]
        public virtual int ApplicationTraId { get; set; }
        #endregion
        /// <summary>
        /// Cari Hesap
        /// </summary>
        [HRDisplayName(LangEmployee.AccountID)]
        [NRequired]
        public virtual int? AccountId { get; set; }

        /// <summary>
        /// Aday Özgeçmiş Kodu
        /// </summary>
        [NRequired]
        [HRDisplayName(LangRecruit.Application_CV)]
        public virtual int CvCode { get; set; }
        /// <summary>
        /// Aday Özgeçmiş
        /// </summary>
        [NLookup("_CV")]
        [SkipValidation]
        [HRDisplayName(LangRecruit.APPLICATION_CV)]
        public virtual CvSummEntity Cv { get; set; }

        /// <summary>
        /// İlan Kodu
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.APPLICATION_ADV_AdvCode)]
        public virtual int AdvertisementCode { get; set; }
        /// <summary>
        /// İlan
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangRecruit.Application_Adv)]
        public virtual CvAdvertisementEntity Advertisement { get; set; }

        /// <summary>
        /// Ön Yazı
        /// </summary>        
        [HRDisplayName(LangRecruit.APPLICATION_FrontPageText)]
        public virtual string CoverLetter { get; set; }

        /// <summary>
        /// Başvuru Açıklama
        /// </summary>        
        [HRDisplayName(LangRecruit.APPLICATION_Desc)]
        public virtual ApplicationStatusEnum ApplicationStatus { get; set; }

        /// <summary>
        /// Başvuru Açıklama
        /// </summary>
        [HRDisplayName(LangRecruit.APPLICATION_Desc)]
        public virtual string ApplicationStatusDisplay
        {
            // Computed on every read from ApplicationStatus and never stored. There is no setter,
            // so the displayed text changes only through ApplicationStatus.
            get
            {
                return NLanguageResource.Translate(ApplicationStatus);
            }
        }

        /// <summary>
        /// Mail Gönderim İşlemi
        /// </summary>
        [HRDisplayName(LangRecruit.APPLICATION_MailSending)]
        public virtual MailSendStatusEnum? MailApplication { get; set; }
        /// <summary>
        /// Onay Maili Türü
        /// </summary>
        [HRDisplayName(LangEmployee.Application_MailSending)]
        public virtual string MailApplicationDisplay
        {
            // MailApplication is nullable. When no mail status has been chosen, the null itself is
            // handed to Translate.
            get
            {
                return NLanguageResource.Translate(MailApplication);
            }
        }

        /// <summary>
        /// Ret Mail Gönderim İşlemi
        /// </summary>
        [HRDisplayName(LangRecruit.Candidate_Application_MailSendingEnum)]
        public virtual MailSendStatusEnum? MailReject { get; set; }
        /// <summary>
        /// Ret Maili Türü
        /// </summary>
        [HRDisplayName(LangRecruit.Candidate_Application_MailSendingEnum)]
        public virtual string MailRejectDisplay
        {
            // Same pattern as MailApplicationDisplay but reading MailReject. The two mail statuses
            // are separate properties, so one can be set while the other stays null.
            get
            {
                return NLanguageResource.Translate(MailReject);
            }
        }
        /// <summary>
        /// Aday Cari Kodu
        /// </summary>        
        [HRDisplayName(LangRecruit.Candidate)]
        public virtual int CandidateCode { get; set; }
        /// <summary>
        /// EID is the decimal text of ApplicationTraId. As an int it is never null, so a record
        /// whose id is still 0 reports "0".
        /// </summary>
        public override string EID
        {
            get { return ApplicationTraId.ToString(); }
        }

        /// <summary>
        /// Ekleyen
        /// </summary>
        public virtual string InsertedBy
        {
            // The stamp fields are plain auto-properties that nothing in this class fills.
            // InsertDate and UpdateDate stay null until something outside sets them.
            get;
            set;
        }

        /// <summary>
        /// Ekleme Tarihi
        /// </summary>
        public virtual DateTime? InsertDate
        {
            get;
            set;
        }

        /// <summary>
        /// Kaydı Düzenleyen
        /// </summary>
        public virtual string UpdatedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Düzenleme Tarihi
        /// </summary>
        public virtual DateTime? UpdateDate
        {
            get;
            set;
        }

        /// <summary>
        /// Kept beside the stamp fields. It has no effect inside this class and defaults to false.
        /// </summary>
        public virtual bool NoAutoStamp
        {
            get;
            set;
        }
    }
}
