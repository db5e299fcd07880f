namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Sağlayıcı İçerik Tipi
    /// </summary>
    public enum ExternalIdpProviderTypeEnum
    {
        _0 = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
        /// <summary>kimlik sağlayıcısız LFlow girişi (SSO kullanıcı adıyla anonim)</summary>
        Anonymous = 6
    }
}
