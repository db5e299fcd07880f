using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    public enum ApplicationStatusEnum
    {
        [HRDisplayName(LangRecruit.ApplicationAccepted)]
        ApplicationAccepted = 1,

        [HRDisplayName(LangRecruit.ApplicationClosed)]
        ApplicationClosed = 2,

        [HRDisplayName(LangRecruit.ApplicationInProgress)]
        ApplicationInProgress = 3,

        [HRDisplayName(LangRecruit.ApplicationInProgress)]
        SurveyNotCompleted = 4
    }
}
