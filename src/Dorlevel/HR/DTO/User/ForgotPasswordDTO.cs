using System;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.User
{
    /// <summary>
    /// Şifremi Unuttum DTO
    /// </summary>
    public class ForgotPasswordDTO : IHRDTO
    {
        /// <summary>
        /// Eposta adresi
        /// </summary>
        public String EmailAddress { get; set; }
    }
}
