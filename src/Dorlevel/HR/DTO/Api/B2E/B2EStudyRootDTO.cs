using System;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Kişi Özlük Bilgileri => Okul bilgilerini kişi bakış açısından pakete basmak için
    /// </summary>
    [Serializable]
    public class B2EStudyRootDTO : IHRDTO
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
        /// Diğer Bilgiler
        /// </summary>
        public B2EStudyCommonRootDTO Common { get; set; }
        /// <summary>
        /// Lise
        /// </summary>
        public B2EStudyHighSchoolRootDTO HighSchool { get; set; }
        /// <summary>
        /// Lisans
        /// </summary>
        public B2EStudyFirstUniversityRootDTO FirstUniversity { get; set; }
        /// <summary>
        /// Master
        /// </summary>
        public B2EStudyMasterRootDTO Master { get; set; }
        /// <summary>
        /// Doktora
        /// </summary>
        public B2EStudyDoctorateRootDTO Doctorate { get; set; }
        /// <summary>
        /// Ek Eğitimler
        /// </summary>
        public B2EStudyAdditionalRootDTO Additional { get; set; }
    }
}
