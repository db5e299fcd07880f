using Dorlevel.Framework.Core;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Attributes;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.SurveyTest
{
    /// <summary>
    /// Each navigation member covers a different kind of related object, and any of them may be
    /// null.
    /// </summary>
    public class SurveyTestAssignmentObjectDTO : CodeNameDTO
    {
        public override int Code { get; set; }

        public override string Name { get; set; }

        /// <summary>
        /// Description is an alias of Name: reading it returns Name and assigning it overwrites
        /// Name, so setting both keeps only the later value.
        /// </summary>
        public override string Description { get { return Name;}  set { Name = value; } }

        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeSummaryDTO Employee { get; set; }

        [HRDisplayName(LangEducation.Education)]
        public virtual EducationRealDTO Education { get; set; }

        [HRDisplayName(LangRecruit.CareerInterviews)]
        public virtual CvInterviewDTO Interview { get; set; }

        [HRDisplayName(LangEmployee.MainRegion)]
        public virtual MainRegionDTO MainRegion { get; set; }

        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual SubRegionDTO SubRegion { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual OrgSectionDTO Section { get; set; }

        [HRDisplayName(LangEmployee.OrgDepartment)]
        public virtual OrgDepartmentDTO Department { get; set; }

        [HRDisplayName(LangEmployee.OrgUnit)]
        public virtual OrgUnitDTO OrganisationalUnit { get; set; }

        [HRDisplayName(LangEmployee.TitleId)]
        public virtual PositionDTO Position { get; set; }

        [HRDisplayName(LangRecruit.AdvertisementGroup)]
        public virtual AdvertisementDTO Advertisement { get; set; }
    }
}
