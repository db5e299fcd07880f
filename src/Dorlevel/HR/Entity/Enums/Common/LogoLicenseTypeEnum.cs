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
        Normal = 5,

        /// <summary>
        /// Hassas lisans (the sign-in page's licence notes of the other release: LogoLicenseMessageFormat1..4)
        /// </summary>
        SensitiveLicense = 6,

        /// <summary>
        /// Özel lisans
        /// </summary>
        CustomLicense = 7,

        /// <summary>
        /// Standart lisans
        /// </summary>
        StandartLicense = 8,

        /// <summary>
        /// Demo lisans
        /// </summary>
        DemoLicense = 9,

        /// <summary>
        /// Sınırlı lisans
        /// </summary>
        LimitedLicense = 10
    }
}
