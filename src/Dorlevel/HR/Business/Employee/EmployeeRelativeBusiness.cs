using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Employee
{
    public class EmployeeRelativeBusiness : Base.GenericCrudBusiness<EmployeeRelativeEntity, EmployeeRelativeDTO>, Interfaces.Employee.IEmployeeRelativeBusiness
    {
        public EmployeeRelativeBusiness(IRepository<EmployeeRelativeEntity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 13;
        }

        [PostSharp.Patterns.Contracts.Ignore]
        public bool IsExistRelativeType(int employeeId, int relativeType)
        {
            // The DAO takes the relative type first and the employee second. The enum cast does
            // not check that relativeType is a defined member.
            return DataAccess.Employee.EmployeeRelativeDAO.IsExistRelativeType((ByteRelativeTypeEnum) relativeType, employeeId);
        }

        public EmployeeRelativeDTO GetByIdFromEmployee(int employeeId, int id, ExpandableFilterDTO filter = null)
        {
            // Both keys must match, so a relative belonging to another employee is not found.
            var entity = Repository.Get(i => i.EmployeeId == employeeId && i.RelativeId == id);
            // Gives null when no row matches; the filter goes straight to InjectFrom.
            return entity?.InjectFrom<EmployeeRelativeDTO>(filter);
        }

        public bool IsExistsByEmployee(int employeeId, int id)
        {
            // Uses the same employee-and-relative match as GetByIdFromEmployee.
            return Repository.Get(i=>i.EmployeeId == employeeId && i.RelativeId == id).Assigned();
        }
    }
}
