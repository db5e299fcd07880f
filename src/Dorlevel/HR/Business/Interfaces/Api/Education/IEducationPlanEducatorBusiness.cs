using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.Business.Interfaces.Api.Education
{
    public interface IEducationPlanEducatorBusiness
    {
        IList<EducationPlanEducatorSchedulerEventModel> GetEducatorSchedulerEventListByEmployeeId(int employeeId);
        IList<EducationPlanEntity> GetEducationPlanListByEducatorEmployeeId( int employeeId);
    }
}
