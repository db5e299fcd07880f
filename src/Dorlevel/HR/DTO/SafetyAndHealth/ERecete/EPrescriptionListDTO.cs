using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.SafetyAndHealth;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// EPrescription List DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionListDTO : IHRDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Doktor
        /// </summary>
        [NLookup("_Doctor")]
        public DoctorDTO Doctor { get; set; }

        /// <summary>
        /// Doktor Id
        /// </summary>
        public int DoctorId { get; set; }

        /// <summary>
        /// Doktor Ad Soyad
        /// </summary>
        public string DoctorNameSurname { get; set; }

        /// <summary>
        /// Reçete No
        /// </summary>
        public string PrescriptionNo { get; set; }

        /// <summary>
        /// Reçete Tarihi
        /// </summary>
        [NDataType(DataType.Date)]
        public DateTime PrescriptionDate { get; set; }

        /// <summary>
        /// Takip No
        /// </summary>
        public int TrackingNo { get; set; }

        /// <summary>
        /// Tıbbi Muayene Id
        /// </summary>
        public int MedicalExaminationId { get; set; }

        /// <summary>
        /// Durum
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Sonuç
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// Durum Kodu
        /// </summary>
        public EPrescriptionStatusEnum StatusCode { get; set; }

        /// <summary>
        /// Durum Kodu Display
        /// </summary>
        public string StatusCodeDisplay => StatusCode.ToString();

        /// <summary>
        /// Sonuc Kodu
        /// </summary>
        public string ResultCode { get; set; }

        /// <summary>
        /// Sonuç Aciklama
        /// </summary>
        public string ResultDetail { get; set; }
    }
}
