using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Employee;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Api.Employee
{
    public interface IDocumentBusiness
    {
        IPagedResult<EmployeeDocumentDTO> GetDocumentList(int employeeId, FilterDTO filter);
        string AddEmployeeDocument(EmployeeDocumentDTO documentDTO);
    }
}
