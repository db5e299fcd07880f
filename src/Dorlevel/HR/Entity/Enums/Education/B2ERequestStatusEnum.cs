namespace Dorlevel.HR.Entity.Enums.Education
{
    /// <summary>
    /// Planlı eğitime katılım talebinin durumu (B2EEducationPlanRequestEntity.Situation: 0 bekliyor, 1 kabul, 2 red, 4 iptal)
    /// </summary>
    public enum B2ERequestStatusEnum
    {
        /// <summary>
        /// Onay bekliyor (yeni talep)
        /// </summary>
        OnayBekliyor = 0,

        /// <summary>
        /// Reddedildi
        /// </summary>
        Red = 2
    }
}
