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
        EducationPlanRemainder,
        // the older names the callers use (B2E EducationDAO: the request and the planning mails)
        [HRDisplayName(LangEducation.EducationRequest)]
        Demand = EducationRequest,
        [HRDisplayName(LangEducation.PlanningEducationLeft)]
        PlanProcess = EducationPlanning,
        /// <summary>planlanan eğitime katılmayacak katılımcı bilgilendirme maili (ModuleTypeEnum.Education)</summary>
        [HRDisplayName(LangEducation.PlanNotJoinParticipantInfoBefore)]
        PlanNotJoinParticipantInfoBefore = 5
    }
}
