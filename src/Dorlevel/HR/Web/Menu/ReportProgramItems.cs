namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Values 1 to 7. EmployeeReports and EmployeeProfile are 1 and 4 here but 29 and 30 in
    /// EmployeeProgramItems.
    /// </summary>
    public enum ReportProgramItems
    {
        /// <summary>
        /// Çalışan Raporları
        /// </summary>
        EmployeeReports = 1,
        /// <summary>
        /// Eğitim Raporları 
        /// </summary>
        EducationReports = 2,
        /// <summary>
        /// İş Sağlığı Raporları 
        /// </summary>
        SafetyAndHealthReports = 3,
        /// <summary>
        /// Çalışan Profili
        /// </summary>
        EmployeeProfile = 4,
        /// <summary>
        /// Performans Raporu
        /// </summary>
        Performance = 5, 
        /// <summary>
        /// Recruit Raporlama
        /// </summary>
        Recruit = 6,
        /// <summary>
        /// Çalışan Sayı Raporu
        /// </summary>
        EmployeeNumberOfReports = 7
    }
}
