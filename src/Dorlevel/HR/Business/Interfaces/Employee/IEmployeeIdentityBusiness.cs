using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Business.Interfaces.Employee
{
    public interface IEmployeeIdentityBusiness : ICrudBusiness<EmployeeIdentityDTO, int>
    {
    }
}
