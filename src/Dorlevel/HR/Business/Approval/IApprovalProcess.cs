using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Notification;

namespace Dorlevel.HR.Business.Approval
{
    /// <summary>
    /// Notification builders take the step DTO plus an IApprovalProcessObject, which
    /// GetProcessObject returns for an object id.
    /// </summary>
    public interface IApprovalProcess
    {
        IApprovalProcessObject GetProcessObject(int objectId);
        HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject);
        HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject);
        /// <summary>
        /// Unlike the other builders, this one also receives the approval status to report.
        /// </summary>
        HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject, Dorlevel.HR.DTO.Enums.Approval.ApprovalStatusEnum status);
        void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId);
    }
}
