using System;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Real and Temp are two separate copies of the same measurement DTO. FromReal is a plain flag,
    /// and nothing here clears or syncs either copy.
    /// </summary>
    [Serializable]
    public class B2EBodySizesRootDTO : IHRDTO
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
        /// Biyometrik Ölçüler
        /// </summary>
        public B2EBodySizesDTO Real { get; set; }
        /// <summary>
        /// Biyometrik Ölçüler
        /// </summary>
        public B2EBodySizesDTO Temp { get; set; }
    }
}
