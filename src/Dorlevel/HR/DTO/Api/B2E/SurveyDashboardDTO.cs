using Dorlevel.HR.DTO.Enums.Api;
using System;


namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// One dashboard row per survey or test assignment. ProgressRate is stored as given; nothing
    /// here derives it from AnsweredQuestion and TotalQuestion.
    /// </summary>
    public class SurveyDashboardDTO : IHRDTO
    {
        /// <summary>
        /// Nullable, while AssignmentId is a plain int, so a row can carry an assignment without a
        /// test id.
        /// </summary>
        public int? SurveyTestId { get; set; }

        /// <summary>
        /// Kimde alıcağı test ataması
        /// </summary>
        public int AssignmentId { get; set; }

        /// <summary>
        /// Toplam soru sayısı
        /// </summary>
        public int TotalQuestion { get; set; }

        /// <summary>
        /// Cevaplanan soru sayısı
        /// </summary>
        public int AnsweredQuestion { get; set; }

        /// <summary>
        /// Yüzde türünden ilerleyiş oranı
        /// </summary>
        public double ProgressRate { get; set; }

        /// <summary>
        /// Tamamlanma durumu
        /// </summary>
        public SurveyAnswerStatusEnum AnswerStatus { get; set; }

        /// <summary>
        /// Anket/Test Adı
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Anket/Test Açıklaması
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Bitiş Zamansı
        /// </summary>
        public DateTime EndDate { get; set; }

        public string EvaluateLink { get; set; }
    }
}
