namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Adds no members; all behaviour comes from MultiLanguageEntity.
    /// </summary>
    public class SectionLanguageEntity : MultiLanguageEntity
    {
        #region Constructors
        public SectionLanguageEntity()
        {
        }
        #endregion
    }
}
