using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.DTO.Api.B2E.ViewData;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface ISchedulerBusiness
    {
        IList<BaseSchedulerEventModel> GetEventsByEmployeeId(int employeeId);
        B2ESchedulerViewData GetB2EViewData(int employeeId);
    }
}
