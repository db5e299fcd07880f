using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;

namespace Dorlevel.HR.Business.Interfaces.Api.Organisation
{
    public interface IInterviewBusiness
    {
        IList<CvInterviewParticipantSchedulerEventModel> GetSchedulerEventListByEmployeeId(int employeeId);
    }
}
