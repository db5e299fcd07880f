using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Employee
{
    public interface IEmployeeCertificateBusiness : ICrudBusiness<EmployeeCertificateDTO, int>
    {
        EmployeeCertificateDTO GetByIdFromEmployee(int employeeId, int id, HR.DTO.General.ExpandableFilterDTO filter);
        bool IsExistsByEmployee(int employeeId, int id);
    }
}
