using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;
using System;
using UIBoilerplate.Attributes;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// İş ilanı adayı kayıt DTO
    /// </summary>
    public class AdvertisementApplicationDTO : CustomizableDTO
    {
        /// <summary>
        /// İş ilanı adayı kayıt id
        /// </summary>
        [HRDisplayName(LangEmployee.lblID)]
        public Int32 ApplicationTraId { get; set; }

        /// <summary>
        /// Hesap id (Aday cvsi silinmiş olsa bile görünebilmesi için.)
        /// </summary>
        [HRDisplayName(LangEmployee.lblAccountNumber)]
        public Int32? AccountId { get; set; }

        /// <summary>
        /// Aday id
        /// </summary>
        [HRDisplayName(LangRecruit.screenCandidateCV)]
        [UIDefaults(Required = true)]
        public Int32 CvCode { get; set; }

        /// <summary>
        /// Aday
        /// </summary>
        [HRDisplayName(LangRecruit.screenCandidateCV)]
        [UIDefaults(CatalogKey = "_SelfCV", Required = true)]
        public CV.CvSummaryDTO Cv { get; set; }

        /// <summary>
        /// İş ilanı ait olduğu ilan
        /// </summary>
        [HRDisplayName(LangEmployee.lblReferenceNo)]
        public int AdvertisementCode { get; set; }

        /// <summary>
        /// İş ilanı ait olduğu ilan
        /// </summary>
        [HRDisplayName(LangRecruit.screenAdvertisement)]
        public CV.CvAdvertisementDTO Advertisement { get; set; }

        /// <summary>
        /// Ön yazı
        /// </summary>
        [HRDisplayName(LangRecruit.lblCoverLetter)]
        public String CoverLetter { get; set; }

        /// <summary>
        /// Başvuru Durumu
        /// </summary>
        [HRDisplayName(LangRecruit.lblApplicationState)]
        public ApplicationStatusEnum ApplicationStatus { get; set; }

        /// <summary>
        /// Aday, iş ilanına başvurduğu zaman gönderildi mi?
        /// </summary>
        [HRDisplayName(LangRecruit.lblMailApplication)]
        public MailSendStatusEnum? MailApplication { get; set; }

        /// <summary>
        /// Aday başvurusu reddedildi ise, bu mail gönderiliyor mu?
        /// </summary>
        [HRDisplayName(LangRecruit.lblMailReject)]
        public MailSendStatusEnum? MailReject { get; set; }

        /// <summary>
        /// Aday kodu
        /// </summary>
        [HRDisplayName(LangRecruit.lblCandidateCode)]
        public Int32 CandidateCode { get; set; }

        /// <summary>
        /// Aday başvuruyu yaptığı tarih
        /// </summary>
        [HRDisplayName(LangRecruit.lblCreationDateText)]
        public DateTime? InsertDate { get; set; }
    }
}
