/*
 * Implements IApprovalProcess for absence requests, where only completion does any work.
 * GetProcessObject returns null, and the three notification builders also return null, so callers
 * such as the reminder job receive no notification content. ProcessAfterCompletion passes the
 * approval outcome, the AbsenceRequest process type and the master id to
 * Absentee.ChangeApprovalStatus.
 */
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Notification;

namespace Dorlevel.HR.Business.Approval
{
    public class ApprovalPerReqProcess : HrBaseBusiness, IApprovalProcess
    {
        public IApprovalProcessObject GetProcessObject(int objectId)
        {
            // The null is typed as AbsenceRequestDTO and returned as is.
            AbsenceRequestDTO dto = null;
            return dto;
        }
        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            return null;
        }

        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            return null;
        }

        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject, DTO.Enums.Approval.ApprovalStatusEnum status)
        {
            return null;
        }

        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (Absentee.Absentee absentee = new Absentee.Absentee())
            {
                // The approval flag is true only when the master status is Approved; every other
                // status is passed as false.
                absentee.ChangeApprovalStatus(objectId, masterDto.Status == DTO.Enums.Approval.ApprovalStatusEnum.Approved, DTO.Enums.Approval.ApprovalProcessTypeEnum.AbsenceRequest, masterDto.Id);
            }
        }
    }
}
