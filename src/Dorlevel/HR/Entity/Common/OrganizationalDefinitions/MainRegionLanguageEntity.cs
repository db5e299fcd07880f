namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Adds no members; all behaviour comes from MultiLanguageEntity.
    /// </summary>
    public class MainRegionLanguageEntity : MultiLanguageEntity
    {
        #region Constructors
        public MainRegionLanguageEntity()
        {
        }
        #endregion
    }
}
