namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Values 1 to 5. PerformanceReport here is 4, whereas ReportProgramItems.Performance is 5.
    /// </summary>
    public enum PerformanceProgramItems
    {
        MainAndInterimPeriod = 1,
        TargetGroups = 2,
        Template = 3,
        /// <summary>
        /// Raporlar
        /// </summary>
        PerformanceReport = 4,
        /// <summary>
        /// Analiz
        /// </summary>
        Analysis = 5
    }
}
