namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Hastane Kullanıcı Tipi
    /// </summary>
    public enum UserTypeEnum
    {
        /// <summary>
        /// Values begin at 48, so zero or small numbers match no user type.
        /// </summary>
        PublicUser = 48,
        PrivateUser = 49,
    }
}
