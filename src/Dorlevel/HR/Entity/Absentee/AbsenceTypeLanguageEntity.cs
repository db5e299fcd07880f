using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

namespace Dorlevel.HR.Entity.Absentee
{
    /// <summary>
    /// Has no members of its own; every field and EID come from MultiLanguageEntity.
    /// </summary>
    public class AbsenceTypeLanguageEntity: MultiLanguageEntity
    {
    }
}
