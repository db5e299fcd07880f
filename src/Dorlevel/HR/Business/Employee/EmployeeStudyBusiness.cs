using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Employee
{
    /// <summary>
    /// No behaviour beyond the generic CRUD base; only the module and program numbers differ.
    /// </summary>
    public class EmployeeStudyBusiness : Base.GenericCrudBusiness<EmployeeStudyEntity, EmployeeStudyDTO>, Interfaces.Employee.IEmployeeStudyBusiness
    {
        public EmployeeStudyBusiness(IRepository<EmployeeStudyEntity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 9;
        }
    }
}
