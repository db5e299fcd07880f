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
        HappyDaysList
    }
}
