using Dorlevel.Framework.Entity.Attributes;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// EPrescriptionDiagnosis DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionDiagnosisDTO : IHRDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// EPrescriptionId
        /// </summary>
        public int EPrescriptionId { get; set; }

        /// <summary>
        /// Diagnosis
        /// </summary>
        [NLookup("_AllDiagnosis")]
        public EPrescriptionAllDiagnosisDTO Diagnosis { get; set; }

        /// <summary>
        /// DiagnosisId
        /// </summary>
        public int DiagnosisId { get; set; }
    }
}
