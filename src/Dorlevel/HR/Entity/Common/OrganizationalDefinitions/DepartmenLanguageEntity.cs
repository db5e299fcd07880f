namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Adds no members; all behaviour comes from MultiLanguageEntity.
    /// </summary>
    public class DepartmentLanguageEntity : MultiLanguageEntity
    {
        #region Constructor
        public DepartmentLanguageEntity()
        {
        }
        #endregion
    }
}
