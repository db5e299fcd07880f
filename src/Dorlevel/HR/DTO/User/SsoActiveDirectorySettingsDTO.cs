using System;

namespace Dorlevel.HR.DTO.User
{
    /// <summary>
    /// Aktif dizin ayarları DTO
    /// </summary>
    public class SsoActiveDirectorySettingsDTO : IHRDTO
    {
        /// <summary>
        /// Domain Name
        /// </summary>
        public String ActiveDirectoryDomainName { get; set; }
        /// <summary>
        /// User Name
        /// </summary>
        public String ActiveDirectoryUsername { get; set; }
        /// <summary>
        /// Organization Unit
        /// </summary>
        public String ActiveDirectoryOrgUnit { get; set; }
        /// <summary>
        /// User Password
        /// </summary>
        public String ActiveDirectoryUserPassword { get; set; }
    }
}
