using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// Doktor  DTO
    /// </summary>
    [Serializable]
    public class DoctorDTO : IdCodeNameDTO, IHRDTO
    {
        /// <inheritdoc />
        public override int Id { get; set; }

        /// <inheritdoc />
        public override string Code { get; set; }

        /// <inheritdoc />
        [NRequired]
        [HRDisplayName(LangEmployee.lblEmployeeName)]
        public override string Name { get; set; }

        /// <summary>
        /// Surname
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.lblEmployeeSurname)]
        public string Surname { get; set; }

        /// <summary>
        /// Name Surname
        /// </summary>
        public string NameSurname => string.Format("{0} {1}", Name, Surname);

        /// <summary>
        /// Identity No
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.lblIdentityNo)]
        public long IdentityNo { get; set; }

        /// <summary>
        /// Branch Code
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEPrescription.lblBranchCode)]
        public int BranchCode { get; set; }

        /// <summary>
        /// Certificate Code
        /// </summary>
        [HRDisplayName(LangEPrescription.lblCertificateCode)]
        public int CertificateCode { get; set; }

        /// <summary>
        /// Sso User Id
        /// </summary>
        public int? SsoUserId { get; set; }

        /// <summary>
        /// Sso User Name
        /// </summary>
        [HRDisplayName(LangEPrescription.lblSsoUserName)]
        public string SsoUserName { get; set; }

        /// <summary>
        /// Institution Code
        /// </summary>
        [HRDisplayName(LangEPrescription.lblInstitutionCode)]
        public int? InstitutionCode { get; set; }

        /// <inheritdoc />
        public override string Description => Id == 0 ? string.Empty : string.Format("{0} {1} - {2}", Name, Surname, IdentityNo);
    }
}
