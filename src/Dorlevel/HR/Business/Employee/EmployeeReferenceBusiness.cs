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
    public class EmployeeReferenceBusiness : GenericCrudBusiness<EmployeeReferenceEntity, EmployeeReferenceDTO>, IEmployeeReferenceBusiness
    {
        public EmployeeReferenceBusiness(IRepository<EmployeeReferenceEntity> repository)
            : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 15;
        }

        [IdentityAuthorization]
        public EmployeeReferenceDTO GetByIdFromEmployee(int employeeId, int id, ExpandableFilterDTO filter)
        {
            // Matches on ReferenceID rather than Id, and on employeeId too, so a reference under
            // another employee yields null.
            EmployeeReferenceEntity entity = Repository.Get(i => i.EmployeeId == employeeId && i.ReferenceID == id);
            return entity.Assigned()
                ? entity.InjectFrom<EmployeeReferenceDTO>(filter)
                : null;
        }

        [IdentityAuthorization]
        public bool IsExistsByEmployee(int employeeId, int id)
        {
            // Keep the same ReferenceID predicate as GetByIdFromEmployee, or the existence check
            // and the fetch can disagree.
            return Repository.Get(i => i.EmployeeId == employeeId && i.ReferenceID == id).Assigned();
        }
    }
}
