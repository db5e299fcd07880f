using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Employee
{
    public interface IEmployeeRelativeBusiness : ICrudBusiness<EmployeeRelativeDTO, int>
    {
        bool IsExistRelativeType(int employeeId, int relativeType);
        EmployeeRelativeDTO GetByIdFromEmployee(int employeeId, int id, ExpandableFilterDTO filter = null);
        bool IsExistsByEmployee(int employeeId, int id);
    }
}
