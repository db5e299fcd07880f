using Dorlevel.Framework.DTO;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// Tüm Tanı Listesi DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionAllDiagnosisDTO : IdCodeNameDTO, IHRDTO
    {
        /// <inheritdoc />
        public override int Id { get; set; }

        /// <inheritdoc />
        public override string Code { get; set; }

        /// <inheritdoc />
        public override string Name { get; set; }
    }
}
