using System;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.User
{
    /// <summary>
    /// E-posta adresi girerek login olmak icin sorgulayan ve sonucu donduren class
    /// </summary>
    public class SsoUserActiveDirectoryDTO : IHRDTO
    {
        /// <summary>
        /// Sorgulanan eposta adresi
        /// </summary>
        public String Mail { get; set; }
        /// <summary>
        /// Domain adi
        /// </summary>
        public String DomainName { get; set; }
        /// <summary>
        /// Aktif dizindeki kullanici kimligi
        /// </summary>
        public String SId { get; set; }

        /// <summary>
        /// Aktif dizinden gelen hash
        /// </summary>
        public String Ctx { get; set; }
    }
}
