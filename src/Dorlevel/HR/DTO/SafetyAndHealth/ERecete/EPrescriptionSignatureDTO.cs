using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// EPrescriptionSignature DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionSignatureDTO : IHRDTO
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
        /// EPrescription
        /// </summary>
        public EPrescriptionDTO EPrescription { get; set; }

        /// <summary>
        /// İmzalanmamış İmzasız Reçete (XML / Byte Array )
        /// </summary>
        public string PrescriptionWithoutSignature { get; set; }

        /// <summary>
        /// İmzalanmış İmzalı Reçete (XML / Byte Array )
        /// </summary>
        public string PrescriptionWithSignature { get; set; }

        /// <summary>
        /// İmza Tarihi
        /// </summary>
        public DateTime? SignatureDate { get; set; }

        /// <summary>
        /// Durum
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// İmzalayan Kişi
        /// </summary>
        public string SignaturedBy { get; set; }
    }
}
