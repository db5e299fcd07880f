using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    public enum EducationMailTemplateTypeEnum
    {
        [HRDisplayName(LangEducation.PlanningEducationLeft)]
        EducationPlanning = 1,

        [HRDisplayName(LangEducation.EducationPlanningRequest)]
        EducationPlanRequest,

        [HRDisplayName(LangEducation.EducationRequest)]
        EducationRequest,

        [HRDisplayName(LangEducation.EducationPlanRemainder)]
        EducationPlanRemainder
    }
}
