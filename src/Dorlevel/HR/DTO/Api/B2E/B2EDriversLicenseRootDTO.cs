using System;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Real and Temp hold two independent copies of the license data. FromReal is only a flag and
    /// changes neither copy.
    /// </summary>
    [Serializable]
    public class B2EDriversLicenseRootDTO : IHRDTO
    {
        /// <summary>
        /// Personel Kodu
        /// </summary>
        public int EmployeeCode { get; set; }
        /// <summary>
        /// Kayıt Durumu => Real mi Temp mi ?
        /// </summary>
        public bool FromReal { get; set; }
        /// <summary>
        /// Ehliyet Bilgileri
        /// </summary>
        public B2EDriversLicenseDTO Real { get; set; }
        /// <summary>
        /// Ehliyet Bilgileri
        /// </summary>
        public B2EDriversLicenseDTO Temp { get; set; }
    }
}
