namespace Dorlevel.HR.Business.Integration
{
    /// <summary>
    /// Entegrasyonlar
    /// </summary>
    public enum RecruitIntegrationType
    {
        /// <summary>
        /// Zero is the enum default, so an unset value means Yenibiris.
        /// </summary>
        Yenibiris = 0,
    }
}
