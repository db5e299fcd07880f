namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Adds no members; all behaviour comes from MultiLanguageEntity.
    /// </summary>
    public class UnitLanguageEntity : MultiLanguageEntity
    {
        #region Constructors
        public UnitLanguageEntity()
        {
        }
        #endregion
    }
}
