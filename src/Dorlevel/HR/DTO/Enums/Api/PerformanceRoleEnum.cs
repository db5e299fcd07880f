namespace Dorlevel.HR.DTO.Enums.Api
{
    /// <summary>
    /// Performance için Rol Tipleri
    /// </summary>
    public enum PerformanceRoleEnum
    {
        /// <summary>
        /// Kendi Verileri
        /// </summary>
        Myself = 1,

        /// <summary>
        /// Ekip Verileri
        /// </summary>
        MyTeam = 2,

        /// <summary>
        /// Birimdeki Diğer Kişilerin Verileri
        /// </summary>
        MyCollegues = 3
    }
}
