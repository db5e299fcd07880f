// HR's answer to an education request (B2EEducationRequestEntity.HrConfirmation): 0 until HR answers, 1 when a plan is made from it (EducationPlanDAO), 2 when rejected.
namespace Dorlevel.HR.Education.Controllers
{
    public enum NEducationRequestConfirm
    {
        Waiting = 0,
        Confirmed = 1,
        Rejected = 2
    }
}
