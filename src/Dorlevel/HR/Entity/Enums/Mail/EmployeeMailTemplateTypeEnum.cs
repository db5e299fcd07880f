using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    public enum EmployeeMailTemplateTypeEnum
    {
        [HRDisplayName(LangEmployee.HappyDay)]
        HappyDay = 1,

        [HRDisplayName(LangEmployee.Position)]
        Position,

        [HRDisplayName(LangEmployee.HappyDaysList)]
        HappyDaysList,
        /// <summary>the mail to the HR admins when an employee changes personal information in B2E</summary>
        PersonalInformationChange
    }
}
