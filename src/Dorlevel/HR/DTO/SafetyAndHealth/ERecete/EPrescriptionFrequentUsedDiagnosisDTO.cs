using Dorlevel.Framework.DTO;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// Sık Kullanılan Tanı Listesi DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionFrequentUsedDiagnosisDTO : IdCodeNameDTO, IHRDTO
    {
        /// <inheritdoc />
        public override int Id { get; set; }

        /// <inheritdoc />
        public override string Code { get; set; }

        /// <inheritdoc />
        public override string Name { get; set; }

        /// <summary>
        /// Kullanım Adet
        /// </summary>
        public double UsedCount { get; set; }
    }
}
