using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;

namespace Dorlevel.HR.Business.Interfaces.Api.Education
{
    public interface IEducationRealEducatorBusiness
    {
        IList<EducationRealEducatorSchedulerEventModel> GetEducatorSchedulerEventListByEmployeeId(int employeeId);
    }
}
