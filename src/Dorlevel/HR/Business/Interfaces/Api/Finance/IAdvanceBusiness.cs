using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Api.Finance
{
    public interface IAdvanceBusiness
    {
        IPagedResult<EmployeeDebitRequestDTO> GetAdvanceRequests( int employeeId, FilterDTO filter);
    }
}
