using System;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.User
{
    /// <summary>
    /// Şifreyi sıfırlama linkiyle şifre değiştirme
    /// </summary>
    public class ChangePasswordWithTokenDTO : IHRDTO
    {
        /// <summary>
        /// Şifreyi sıfırlama token
        /// </summary>
        public String Token { get; set; }

        /// <summary>
        /// Yeni şifre
        /// </summary>
        public String NewPassword { get; set; }
    }
}
