using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Api;

namespace Dorlevel.HR.Business.Employee
{
    public class EmployeeBaseBusiness : GenericCrudBusiness<EmployeeBaseEntity, EmployeeBaseDTO>, IEmployeeBaseBusiness
    {
        public EmployeeBaseBusiness(IRepository<EmployeeBaseEntity> repository) : base(repository)
        {
            // Each business class sets its own ModuleNo and ProgramNo pair; this one uses 401 and
            // 1.
            ModuleNo = 401;
            ProgramNo = 1;
        }
    }
}
