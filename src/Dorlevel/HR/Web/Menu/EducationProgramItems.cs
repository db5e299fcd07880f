namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Item numbers within the Education module, 1 to 13 with no gaps. Quality here is 8, unlike
    /// DefinitionProgramItems.Quality at 80. EducationReports is 9 here, whereas ReportProgramItems
    /// uses 2 for its own EducationReports.
    /// </summary>
    public enum EducationProgramItems
    {
        /// <summary>
        /// Eğitimler
        /// </summary>
        Education = 1,
        /// <summary>
        /// Eğitim Planları
        /// </summary>
        EducationPlan = 2,
        /// <summary>
        /// Gerçekleşen Eğitimler
        /// </summary>
        EducationReal = 3,
        /// <summary>
        /// Sınavlar
        /// </summary>
        Exam = 4,
        /// <summary>
        /// Eğitimciler
        /// </summary>
        Educator = 5,
        /// <summary>
        /// Eğitim Yerleri
        /// </summary>
        Location = 6,
        /// <summary>
        /// Eğitim Materyalleri
        /// </summary>
        Material = 7,
        /// <summary>
        /// Eğitim Değerlendirim
        /// </summary>
        Quality = 8,
        /// <summary>
        /// Eğitim Raporları
        /// </summary>
        EducationReports = 9,
        /// <summary>
        /// Eğitim Plan Taleplleri
        /// </summary>
        EducationPlanRequest = 10,
        /// <summary>
        /// Eğitim Belgesi Tasarımı
        /// </summary>
        EducationPrintingDesign = 11,
        /// <summary>
        /// Eğitim Talepleri
        /// </summary>
        EducationRequest = 12,
        /// <summary>
        /// Eğitim Takvimi
        /// </summary>
        EducationCalendar = 13,
    }
}
