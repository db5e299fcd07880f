namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim arama listelerinin üst seçimi
    /// </summary>
    public enum PotentialHrChoiceEnum
    {
        /// <summary>
        /// Yalnızca ortak tanımlar (EntityId -1)
        /// </summary>
        PublicEducations = 1
    }
}
