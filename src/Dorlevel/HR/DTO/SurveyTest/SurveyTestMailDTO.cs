namespace Dorlevel.HR.DTO.SurveyTest
{
    /// <summary>
    /// Anket, e-posta detayları DTO
    /// </summary>
    public class SurveyTestMailDTO : IHRDTO
    {
        /// <summary>
        /// Anket Id
        /// </summary>
        public int SurveyTestId { get; set; }

        /// <summary>
        /// Çalışan Id
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// Görev Id
        /// </summary>
        public int AssigmentId { get; set; }

        /// <summary>
        /// Link
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// İsim
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Soyisim
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Kanal
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// Kategori
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Başlangıç Tarihi
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// Bitiş Tarihi
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// Görev Adı
        /// </summary>
        public string AssigmentName { get; set; }

        /// <summary>
        /// Görev Detayı
        /// </summary>
        public string AssigmentDetail { get; set; }

        /// <summary>
        /// Anket Adı
        /// </summary>
        public string SurveyName { get; set; }
    }
}
