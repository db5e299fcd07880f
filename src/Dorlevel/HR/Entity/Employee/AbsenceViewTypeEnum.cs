namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Devamsızlık görünüm tipi kimlikleri (AbsenceViewTypeEntity.AbsenceViewTypeId)
    /// </summary>
    public enum AbsenceViewTypeEnum
    {
        /// <summary>
        /// Standart (ilk, yasal) görünüm: kullanılan izinler ve yıllık izin hakedişleri bu görünümdedir
        /// </summary>
        StandartAbsence = 1,

        /// <summary>
        /// Yıllık izin görünümü: yıllık izin hakedişleri (LogoWithoutPayrollIntegration)
        /// </summary>
        AnnualLeave = 2
    }
}
