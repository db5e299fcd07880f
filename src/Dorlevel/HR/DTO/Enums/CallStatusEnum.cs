namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Çağrı Durumları
    /// </summary>
    public enum CallStatusEnum
    {
        /// <summary>
        /// Yetim
        /// </summary>
        _0 = 0,

        /// <summary>
        /// Gecikmiş
        /// </summary>
        _1 = 1
    }
}
