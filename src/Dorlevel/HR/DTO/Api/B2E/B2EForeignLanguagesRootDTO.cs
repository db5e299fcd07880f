using System;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Three fixed language slots, each with its own Real and Temp pair, so a fourth language has
    /// no place.
    /// </summary>
    [Serializable]
    public class B2EForeignLanguagesRootDTO : IHRDTO
    {
        #region Fields
        /// <summary>
        /// Personel Kodu
        /// </summary>
        public int EmployeeCode { get; set; }

        /// <summary>
        /// Kayıt Durumu => Real mi Temp mi ?
        /// </summary>
        public bool FromReal { get; set; }

        /// <summary>
        /// Bildiği Dil 1
        /// </summary>
        public B2EForeignLanguageRootDTO Language1 { get; set; }

        /// <summary>
        /// Bildiği Dil 2
        /// </summary>
        public B2EForeignLanguageRootDTO Language2 { get; set; }

        /// <summary>
        /// Bildiği Dil 3
        /// </summary>
        public B2EForeignLanguageRootDTO Language3 { get; set; }
        #endregion
    }
}
