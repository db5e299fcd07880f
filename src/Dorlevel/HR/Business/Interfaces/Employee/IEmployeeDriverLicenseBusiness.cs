using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Employee
{
    public interface IEmployeeDriverLicenseBusiness : ICrudBusiness<EmployeeDriverLicenseDTO, int>
    {
        EmployeeDriverLicenseDTO GetByIdFromEmployee(int employeeId, int id, ExpandableFilterDTO filter);
        bool IsExistsByEmployee(int employeeId, int id);
        IList<EmployeeDriverLicenseDTO> GetListByEmployeeId(int employeeId);
        EmployeeDriverLicenseDTO GetByLicenseTypeCodeFromEmployee(int employeeId, int licenseTypeCode);
    }
}
