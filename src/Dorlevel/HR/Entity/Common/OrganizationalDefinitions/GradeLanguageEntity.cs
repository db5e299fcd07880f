namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Adds no members; all behaviour comes from MultiLanguageEntity.
    /// </summary>
    public class GradeLanguageEntity : MultiLanguageEntity
    {
        public GradeLanguageEntity()
        {
        }
    }
}
