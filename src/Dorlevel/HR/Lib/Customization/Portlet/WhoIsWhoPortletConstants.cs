using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Lib.Customization.Portlet
{
    /// <summary>
    /// Three tabs whose bool properties are visibility switches. An empty portlet turns all of them
    /// on.
    /// </summary>
    public class WhoIsWhoPortlet : IPortlet
    {
        public string GetDisplayText()
        {
            return LangEmployee.OrganizationChart.Translate();
        }

        public GeneralInfoTab GeneralInfoTab { get; set; }
        public EducationalInfoTab EducationalInfoTab { get; set; }
        public DutyInfoTab DutyInfoTab { get; set; }
    }

    public class GeneralInfoTab : ITab
    {
        public string GetKey()
        {
            return "WhoIsWho.GeneralInfo";
        }

        public string GetDisplayText()
        {
            return LangEmployee.PersonalInformation.Translate();
        }

        /// <summary>
        /// Always reads true and ignores writes, so the personal information section stays visible
        /// even when a setting or reflection tries to turn it off.
        /// </summary>
        [HRDisplayName(LangEmployee.PersonalInformation)]
        public bool IsVisible { get { return true; } set { } }

        [HRDisplayName(LangEmployee.JobDescriptionShort)]
        public bool Description { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        public bool Department { get; set; }

        [HRDisplayName(LangEmployee.Position)]
        public bool Position { get; set; }

        [HRDisplayName(LangEmployee.Unit)]
        public bool Unit { get; set; }

        [HRDisplayName(LangEmployee.ManagerName)]
        public bool Supervisor { get; set; }

        [HRDisplayName(LangEmployee.EmployeePicture)]
        public bool Photo { get; set; }

        [HRDisplayName(LangEmployee.CompanyEntranceDate)]
        public bool StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.CompanyPhone)]
        public bool WorkGSM { get; set; }

        [HRDisplayName(LangEmployee.CompanyEMailAddress)]
        public bool WorkEmail { get; set; }

        /// <summary>
        /// Shown under the company extension label. The property name and the label differ, so look
        /// up the label when searching for this field.
        /// </summary>
        [HRDisplayName(LangEmployee.CompanyExtension)]
        public bool Internal1 { get; set; }
    }

    public class EducationalInfoTab : ITab
    {
        public string GetKey()
        {
            return "WhoIsWho.EducationalInfoTab";
        }

        public string GetDisplayText()
        {
            return LangEmployee.AcaDemicInformation.Translate();
        }

        /// <summary>
        /// Unlike the general tab, this section switch is a plain property and can be turned off.
        /// </summary>
        [HRDisplayName(LangEmployee.EducationalInformation)]
        public bool IsVisible { get; set; }

        [HRDisplayName(LangEmployee.HighestDegreeOfGraduateEducation)]
        public bool GraduatedEducationLevelDisplay { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversity)]
        public bool FirstUniversity { get; set; }

        [HRDisplayName(LangEmployee.SecondUniversity)]
        public bool SecondUniversity { get; set; }

        [HRDisplayName(LangEmployee.ThirdUniversity)]
        public bool ThirdUniversity { get; set; }

        [HRDisplayName(LangEmployee.Masters)]
        public bool Master { get; set; }

        [HRDisplayName(LangEmployee.Doctorate)]
        public bool Doctorate { get; set; }

        [HRDisplayName(LangEmployee.Language)]
        public bool Language { get; set; }
    }

    public class DutyInfoTab : ITab
    {
        public string GetKey()
        {
            return "WhoIsWho.DutyInfoTab";
        }

        public string GetDisplayText()
        {
            return LangEmployee.Experience.Translate();
        }

        /// <summary>
        /// Section switch for the experience tab. It can be turned off, unlike the general tab's
        /// switch.
        /// </summary>
        [HRDisplayName(LangEmployee.Experience)]
        public bool IsVisible { get; set; }

        [HRDisplayName(LangEmployee.CompanyName)]
        public bool CompanyName { get; set; }

        [HRDisplayName(LangEmployee.ProfessionRelatedPeriod)]
        public bool DateRange { get; set; }

        [HRDisplayName(LangEmployee.FormerlAworkedDepartment)]
        public bool DepartmentName { get; set; }

        /// <summary>
        /// Shown under the expertise branch label, not a position label.
        /// </summary>
        [HRDisplayName(LangEmployee.ExpertiseBranch)]
        public bool PositionName { get; set; }
    }
}
