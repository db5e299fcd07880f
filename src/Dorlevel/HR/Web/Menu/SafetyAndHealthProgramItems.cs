namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Values 1 to 9 without gaps. MedicalExamination and PeriodicExamination are 7 and 6 here but
    /// 33 and 34 in EmployeeProgramItems.
    /// </summary>
    public enum SafetyAndHealthProgramItems
    {
        /// <summary>
        /// İnceleme
        /// </summary>
        Examination = 1,
        /// <summary>
        /// İnceleme Sıklığı
        /// </summary>
        ExaminationFrequency = 2,
        /// <summary>
        /// Kısıtlayıcı Bulgular
        /// </summary>
        Constraint = 3,
        /// <summary>
        /// Kısıtlayıcı Bulgular Bölümü
        /// </summary>
        ConstraintSection = 4,
        /// <summary>
        /// İş Kazası
        /// </summary>
        WorkAccident = 5,
        PeriodicExamination = 6,
        /// <summary>
        /// Tıbbi Muayene
        /// </summary>
        MedicalExamination = 7,
        /// <summary>
        /// İş Sağlığı Rapor
        /// </summary>
        SafetyAndHealthReports=8,
        /// <summary>
        /// Uzman Muayene Alanı
        /// </summary>
        AccidentDegree =9
    }
}
