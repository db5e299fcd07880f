using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Groups the three tab settings. Each tab reference stays null until assigned.
    /// </summary>
    public class B2EEmployeeSummarySettingsDTO : IHRDTO
    {
        public string GetDisplayText()
        {
            return NLanguageResource.Translate(LangEmployee.Sabit10610);
        }

        public GeneralInfoTab GeneralInfoTab { get; set; }
        public EducationalInfoTab EducationalInfoTab { get; set; }
        public DutyInfoTab DutyInfoTab { get; set; }
    }

    public class GeneralInfoTab
    {
        /// <summary>
        /// Fixed key text. The three tabs use distinct keys, and anything matching on them depends
        /// on the exact string.
        /// </summary>
        public string GetKey()
        {
            return "WhoIsWho.GeneralInfo";
        }

        public string GetDisplayText()
        {
            return NLanguageResource.Translate(LangEmployee.Sabit10112);
        }

        /// <summary>
        /// Always true, and the empty setter drops any assigned value. Binding or deserialization
        /// therefore cannot hide this tab.
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10112)]
        public bool IsVisible { get { return true; } set { } }

        /// <summary>
        /// Every field switch is a plain bool, so a new instance starts with all of them false.
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10624)]
        public bool Description { get; set; }

        [HRDisplayName(LangEmployee.Sabit10066)]
        public bool Department { get; set; }

        [HRDisplayName(LangEmployee.Sabit10198)]
        public bool Position { get; set; }

        [HRDisplayName(LangEmployee.Sabit10794)]
        public bool Unit { get; set; }

        [HRDisplayName(LangEmployee.Sabit10247)]
        public bool Supervisor { get; set; }

        [HRDisplayName(LangEmployee.Sabit10195)]
        public bool Photo { get; set; }

        [HRDisplayName(LangEmployee.Sabit10510)]
        public bool StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.Sabit10120)]
        public bool WorkGSM { get; set; }

        [HRDisplayName(LangEmployee.Sabit10081)]
        public bool WorkEmail { get; set; }

        [HRDisplayName(LangEmployee.Sabit10514)]
        public bool Internal1 { get; set; }
    }

    public class EducationalInfoTab
    {
        public string GetKey()
        {
            return "WhoIsWho.EducationalInfoTab";
        }

        public string GetDisplayText()
        {
            return NLanguageResource.Translate(LangEmployee.Sabit11333);
        }

        /// <summary>
        /// Unlike the general tab, this one is settable and defaults to false, so the tab starts
        /// hidden until set.
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit11077)]
        public bool IsVisible { get; set; }

        [HRDisplayName(LangEmployee.Sabit10117)]
        public bool GraduatedEducationLevelDisplay { get; set; }

        [HRDisplayName(LangEmployee.Sabit10102)]
        public bool FirstUniversity { get; set; }

        [HRDisplayName(LangEmployee.Sabit10236)]
        public bool SecondUniversity { get; set; }

        [HRDisplayName(LangEmployee.Sabit10358)]
        public bool ThirdUniversity { get; set; }

        [HRDisplayName(LangEmployee.Sabit10149)]
        public bool Master { get; set; }
        
        [HRDisplayName(LangEmployee.Sabit10069)]
        public bool Doctorate { get; set; }

        [HRDisplayName(LangEmployee.Sabit10953)]
        public bool Language { get; set; }
    }

    public class DutyInfoTab
    {
        public string GetKey()
        {
            return "WhoIsWho.DutyInfoTab";
        }

        public string GetDisplayText()
        {
            return NLanguageResource.Translate(LangEmployee.Sabit10663);
        }

        /// <summary>
        /// Defaults to false like the educational tab. The display name reuses the same resource as
        /// GetDisplayText.
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10663)]
        public bool IsVisible { get; set; }

        [HRDisplayName(LangEmployee.Sabit10051)]
        public bool CompanyName { get; set; }

        [HRDisplayName(LangEmployee.Sabit10302)]
        public bool DateRange { get; set; }

        [HRDisplayName(LangEmployee.Sabit10517)]
        public bool DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.Sabit10201)]
        public bool PositionName { get; set; }
    }
}
