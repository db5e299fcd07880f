/*
 * Holds one job application as a settable property bag implementing IHRDTO, with no logic of its
 * own. It ties the application to other records only through integer codes, and carries cover
 * letter text and a status; other code fills and reads it.
 */
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource.Recruit;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using System.Net.Mail;
using Dorlevel.Framework.Common.Helper;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Person;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource.Employee;

namespace Dorlevel.HR.DTO.Recruit
{
    public class ApplicationDTO : IHRDTO
    {
        #region Properties

        [NRequired]
        [HRDisplayName(LangEmployee.Application)]
        public virtual int ApplicationTraId { get; set; }

        /// <summary>
        ///     The account associates with this application
        /// </summary>
        [HRDisplayName(LangUser.Account)]
        public virtual int AccountId { get; set; }

        /// <summary>
        ///     The employee CV
        /// </summary>
        [HRDisplayName(LangRecruit.Resume)]
        public virtual int CvCode { get; set; }

        /// <summary>
        /// Shown under the Position label key. Like ApplicationTraId it carries NRequired, and as a
        /// plain int it reads 0 when never set.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.Position)]
        public virtual int AdvertisementCode { get; set; }


        [HRDisplayName(LangRecruit.CoverLetter)]
        public virtual string CoverLetter { get; set; }

        [HRDisplayName(LangRecruit.CandidateCode)]
        public virtual int CandidateCode { get; set; }


        /// <summary>
        /// An unset status holds the enum's zero value.
        /// </summary>
        [HRDisplayName(LangRecruit.ApplicationStatus)]
        public virtual ApplicationStatusEnum ApplicationStatus { get; set; }

        /// <summary>
        /// The three Reference codes are nullable, so null means no reference, unlike the plain int
        /// codes above.
        /// </summary>
        public virtual int? ReferenceAdvertisementCode { get; set; }

        public virtual int? ReferenceResumeCode { get; set; }

        public virtual int? ReferenceApplicationCode { get; set; }

        #endregion
    }
}
