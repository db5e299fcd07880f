using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.B2E.Notification
{
    public enum NotificationTypeEnum
    {
        LeaveRequest = 1,
        LeaveRequestApproval = 2,
        LeaveRequestRejection = 3,
        LeaveUsageApproval = 4,
        EducationRequest = 11,
        EducationPlanAtendant = 12,
        AdvanceRequest = 21,
        AdvanceApproval = 22,
        PerRequest = 31,
        PerApproval = 32,
        PerRejection = 33,
        SurveyTestAssignment = 41,
        PersonalInfoRequestApproval = 51,
        SuggestionComplaintRequest = 61,
        PerformanceLastApproval = 71,
        PerformanceEvaluationAssign = 73,
        TrialPeriodFirstRequest = 81,
        TrialPeriodSecondRequest = 82,
        LeaveRequestNotification = 83
    }
}
