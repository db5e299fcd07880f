using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Employee
{
    public class EmployeeIdentityBusiness :
        GenericCrudBusiness<EmployeeIdentityEntity, EmployeeIdentityDTO>, IEmployeeIdentityBusiness
    {
        public EmployeeIdentityBusiness(IRepository<EmployeeIdentityEntity> repository)
            : base(repository)
        {
            // Assigned in the constructor body, after the repository has been handed to
            // GenericCrudBusiness.
            ModuleNo = 401;
            ProgramNo = 7;
        }
    }
}
