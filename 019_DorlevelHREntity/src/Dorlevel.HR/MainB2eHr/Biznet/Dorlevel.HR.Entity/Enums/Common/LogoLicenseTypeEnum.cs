namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Lisans Tipi
    /// </summary>
    public enum LogoLicenseTypeEnum
    {
        /// <summary>
        /// Bilinmiyor (the SSO service gave no licence type)
        /// </summary>
        Bilinmiyor = 0,

        /// <summary>
        /// Kanal
        /// </summary>
        Channel = 1,

        /// <summary>
        /// Eğitim
        /// </summary>
        Education = 2,

        /// <summary>
        /// Demo
        /// </summary>
        Demo = 3,

        /// <summary>
        /// Çözüm Ortağı
        /// </summary>
        SolutionPartner = 4,

        /// <summary>
        /// Normal
        /// </summary>
        Normal = 5
    }
}
