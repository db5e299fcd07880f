/*
 * Describes a target that a survey or test can be assigned to: a code and a name, plus optional
 * links to an employee, an education, a CV interview, a main or sub region, a section, a
 * department, an organisational unit or a position.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;


namespace Dorlevel.HR.Entity.SurveyTest
{
    public class SurveyTestAssignmentObjectEntity : IdCodeNameEntity
    {
        #region Properties
        public override int Code { get; set; }

        public override string Name { get; set; }

        /// <summary>
        /// Description has no storage of its own. It reads and writes Name, so setting either one
        /// changes both.
        /// </summary>
        public override string Description
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }

        /// <summary>
        /// Each link is labelled by a resource constant instead of literal text, so the label shown
        /// depends on the language resources.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeEntity Employee { get; set; }

        [HRDisplayName(LangEducation.Education)]
        public virtual EducationRealEntity Education { get; set; }

        [HRDisplayName(LangRecruit.CvInterview)]
        public virtual CvInterviewEntity Interview { get; set; }

        [HRDisplayName(LangEmployee.MainRegion)]
        public virtual MainRegionEntity MainRegion { get; set; }

        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual SubRegionEntity SubRegion { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        public virtual DepartmentEntity Department { get; set; }

        /// <summary>
        /// The property is named OrganisationalUnit, while its label key is OrganisationUnit.
        /// </summary>
        [HRDisplayName(LangEmployee.OrganisationUnit)]
        public virtual UnitEntity OrganisationalUnit { get; set; }
      
        [HRDisplayName(LangEmployee.Position)]
        public virtual PositionEntity Position { get; set; }

        #endregion
    }
}
