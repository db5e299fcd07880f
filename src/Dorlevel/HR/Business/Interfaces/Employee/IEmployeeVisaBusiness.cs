using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Employee
{
    public interface IEmployeeVisaBusiness : ICrudBusiness<VisaDTO, int>
    {
        VisaDTO GetByIdFromEmployee(int employeeId, int id, ExpandableFilterDTO filter);
        bool IsExistsByEmployee(int employeeId, int id);
    }
}
