namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Items 1 to 5 of the organization chart module, which HRModulItems numbers 411.
    /// </summary>
    public enum OrganizationChartItems
    {
        /// <summary>
        /// Senaryolar
        /// </summary>
        Scenario = 1,
        /// <summary>
        /// Aktivasyon
        /// </summary>
        Activation = 2,
        /// <summary>
        /// Senaryo Yönetimi
        /// </summary>
        ScenarioManagement = 3,
        /// <summary>
        /// Organizasyon Yönetimi
        /// </summary>
        OrgManagement = 4,
        /// <summary>
        /// Head Count Tablosu
        /// </summary>
        HeadCount = 5,
    }
}
