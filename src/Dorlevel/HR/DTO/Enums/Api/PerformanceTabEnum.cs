namespace Dorlevel.HR.DTO.Enums.Api
{
    /// <summary>
    /// Performans Tab Tipleri
    /// </summary>
    public enum PerformanceTabEnum
    {
        /// <summary>
        /// Değerlendirme Operasyonları
        /// </summary>
        WaitingEvaluationOperations = 1,

        /// <summary>
        /// Hedef Tanımlama Operasyonları
        /// </summary>
        DefineTargetOperations = 2,
    }
}
