using System.Collections.Generic;
using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.DataAccess.Education
{
    /// <summary>
    /// Carries an education definition together with its educators, locations, materials and
    /// prerequisites, so they move as one unit.
    /// </summary>
    public class EducationDefinitionBag
    {
        public EducationDefinitionEntity EducationDefinition { get; set; }
        public List<EducationEducatorEntity> Educators { get; set; }
        public List<EducationLocationEntity> Locations { get; set; }
        public List<EducationMaterialEntity> Materials { get; set; }
        public List<EducationPrerequisitEntity> Prerequisits { get; set; }
    }
}
