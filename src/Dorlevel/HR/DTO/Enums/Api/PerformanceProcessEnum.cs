namespace Dorlevel.HR.DTO.Enums.Api
{
    /// <summary>
    /// Performans Süreçleri
    /// </summary>
    public enum PerformanceProcessEnum
    {
        /// <summary>
        /// Hedef Tanimlama
        /// </summary>
        DefineTarget = 1,

        /// <summary>
        /// Değerlendirici Belirlenmesi
        /// </summary>
        SpecifyEvaluativePeople = 2,

        /// <summary>
        /// Değerlendirme
        /// </summary>
        Evaluation = 3,

        /// <summary>
        /// Değerlendirme Tamamlandı
        /// </summary>
        EvaluationCompleted = 4,

        /// <summary>
        /// Onay
        /// </summary>
        Approval = 5
    }
}
