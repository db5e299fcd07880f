/*
 * Survey mail template kinds 1 to 3; only Survey carries a display-name key.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    public enum SurveyTestMailTemplateTypeEnum
    {
        [HRDisplayName(LangSurveyTest.ModuleTitle)]
        Survey = 1,

        Assignment = 2,

        AssignmentFill = 3
    }
}
