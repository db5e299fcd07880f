using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IDashboardBusiness
    {
        List<WhoStartDashboardDTO> GetWhoStartList(int durationType);
        List<AbsentEmployeeDashboardDTO> GetAbsentEmployeeList(int durationType);
    }
}
