using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Organization
{
    public class SectorBusiness : GenericCrudBusiness<SectorEntity, SectorDTO>, ISectorBusiness
    {
        public SectorBusiness(IRepository<SectorEntity> repository) : base(repository)
        {
            // Module 400 rather than 401; these values replace anything the base constructor
            // assigned.
            ModuleNo = 400;
            ProgramNo = 7;
        }
    }
}
