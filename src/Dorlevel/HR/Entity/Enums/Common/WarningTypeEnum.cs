namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Uarı bildirim türü
    /// </summary>
    public enum WarningTypeEnum
    {
        /// <summary>
        /// Devam edilir.
        /// </summary>
        Continue = 1,

        /// <summary>
        /// Uyarı verilir,işleme devam edilir.
        /// </summary>
        Alert = 2,

        /// <summary>
        /// Uyarı verilir, işlem iptal edilir.
        /// </summary>
        Cancel = 3,
        /// <summary>Yalnızca azami gün kontrolü uygulanır.</summary>
        MaximumDayCount = 4
    }
}
