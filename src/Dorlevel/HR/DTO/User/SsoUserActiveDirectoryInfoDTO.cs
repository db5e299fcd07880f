using System;

namespace Dorlevel.HR.DTO.User
{
    /// <summary>
    /// Send userdomain information for Single Sign On
    /// </summary>
    public class SsoUserActiveDirectoryInfoDTO : IHRDTO
    {
        /// <summary>
        /// Sso user's user id
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// Sso user's domain username
        /// </summary>
        public String DomainUserName { get; set; }

        /// <summary>
        /// Sso user's user windows security identifier
        /// </summary>
        public String UserSId { get; set; }
    }
}
