using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.DataAccess.Education
{
    /// <summary>
    /// The same bag plus a Migratable flag for each definition.
    /// </summary>
    public class EducationDefinitionMigrationBag : EducationDefinitionBag
    {
        public bool Migratable { get; set; }
    }
}
