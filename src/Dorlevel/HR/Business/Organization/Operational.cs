using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Organization
{
    /// <summary>
    /// Generic CRUD without the company-aware layer; module 400, program 6 set at construction.
    /// </summary>
    public class OperationalAreaBusiness : Base.GenericCrudBusiness<OperationalAreaEntity, OperationalAreaDTO>, Interfaces.Organization.IOperationalAreaBusiness
    {
        public OperationalAreaBusiness(IRepository<OperationalAreaEntity> repository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 6;
        }
    }
}
