using Dorlevel.HR.Aspect;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.Employee
{
    public class EmployeeVisaBusiness : GenericCrudBusiness<VisaEntity, VisaDTO>, IEmployeeVisaBusiness
    {
        public EmployeeVisaBusiness(IRepository<VisaEntity> repository)
            : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 7;
        }

        [IdentityAuthorization]
        public VisaDTO GetByIdFromEmployee(int employeeId, int id, ExpandableFilterDTO filter)
        {
            VisaEntity entity = Repository.Get(i => i.EmployeeId == employeeId && i.Id == id);
            // Returns null rather than throwing when no visa matches both employeeId and id,
            // including a visa that belongs to a different employee.
            return entity.Assigned()
                ? entity.InjectFrom<VisaDTO>(filter)
                : null;
        }

        [IdentityAuthorization]
        public bool IsExistsByEmployee(int employeeId, int id)
        {
            // Same predicate as GetByIdFromEmployee, so a true result means that fetch would find
            // the row.
            return Repository.Get(i => i.EmployeeId == employeeId && i.Id == id).Assigned();
        }
    }
}
