using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Employee;
using Dorlevel.HR.Resource.Recruit;

namespace Dorlevel.HR.DTO.Recruit
{
    public class CvCandidateDTO : IHRDTO
    {
        /// <summary>
        /// Not nullable, so an unset id reads as 0.
        /// </summary>
        public int CandidateId { get; set; }

        [HRDisplayName(LangEmployee.Account)]
        public int? AccountId { get; set; }

        [HRDisplayName(LangRecruit.Name)]
        [StringLength(50)]
        public string CandidateName { get; set; }

        [HRDisplayName(LangRecruit.Surname)]
        [StringLength(50)]
        public string CandidateSurname { get; set; }

        /// <summary>
        /// DataType(EmailAddress) is only metadata and does not check the format. Of the
        /// annotations here, only the 255-character cap validates.
        /// </summary>
        [HRDisplayName(LangEmployee.Email)]
        [StringLength(255)]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from an explicit No.
        /// </summary>
        [HRDisplayName(LangRecruit.BlackList)]
        public ByteYesNoEnum? BlackList { get; set; }

        [HRDisplayName(LangRecruit.BlackListDescription)]
        public string BlackListDesc { get; set; }

        [HRDisplayName(LangRecruit.CandidateStatus)]
        public CandidateStatusEnum? CandidateStatus { get; set; }
    }
}
