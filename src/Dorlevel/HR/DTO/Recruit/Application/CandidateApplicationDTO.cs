using Dorlevel.HR.DTO.Recruit.CV;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using UIBoilerplate.Attributes;

namespace Dorlevel.HR.DTO.Recruit.Application
{
    /// <summary>
    /// One candidate's application to one advertisement, with the chosen CV, its status and the
    /// mail send states.
    /// </summary>
    public class CandidateApplicationDTO : CustomizableDTO
    {
        /// <summary>
        /// Required here is a UI default. Because the int fields cannot be null, an unset value
        /// arrives as 0 rather than as a missing value.
        /// </summary>
        [HRDisplayName(LangEmployee.ApplicationTrackingCode)]
        [UIDefaults(Required = true)]
        public int ApplicationTraId { get; set; }

        /// <summary>
        /// Nullable but still marked required, so the type allows null even though the form asks
        /// for a value.
        /// </summary>
        [HRDisplayName(LangEmployee.CvAccount)]
        [UIDefaults(Required = true)]
        public int? AccountId { get; set; }

        [HRDisplayName(LangRecruit.CvCode)]
        [UIDefaults(Required = true)]
        public int CvCode { get; set; }

        /// <summary>
        /// The CV is picked from the _SelfCV catalog. CvCode holds its code as a plain int.
        /// </summary>
        [HRDisplayName(LangRecruit.Cv)]
        [UIDefaults(CatalogKey = "_SelfCV", Required = true)]
        public CvSummaryDTO Cv { get; set; }

        [HRDisplayName(LangEmployee.AdvertisementCode)]
        [UIDefaults(Required = true)]
        public int AdvertisementCode { get; set; }

        [HRDisplayName(LangRecruit.Advertisement)]
        public CvAdvertisementDTO Advertisement { get; set; }

        [HRDisplayName(LangRecruit.CoverLetter)]
        public string CoverLetter { get; set; }

        [HRDisplayName(LangRecruit.ApplicationStatus)]
        public ApplicationStatusEnum ApplicationStatus { get; set; }
        /// <summary>
        /// MailApplication and MailReject are nullable, so null means no send status has been
        /// recorded yet.
        /// </summary>
        [HRDisplayName(LangRecruit.MailApplication)]
        public MailSendStatusEnum? MailApplication { get; set; }
        [HRDisplayName(LangRecruit.MailReject)]
        public MailSendStatusEnum? MailReject { get; set; }

        [HRDisplayName(LangRecruit.CandidateCode)]
        public int CandidateCode { get; set; }

        /// <summary>
        /// Null until an application date is set.
        /// </summary>
        [HRDisplayName(LangRecruit.ApplicationDateTime)]
        public DateTime? InsertDate { get; set; }
    }
}
