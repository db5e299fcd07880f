using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

namespace Dorlevel.HR.Business.Organization
{
    /// <summary>
    /// Code-keyed CRUD without the company-aware layer, unlike ServiceRoutingBusiness; module 400,
    /// program 8.
    /// </summary>
    public class ProfessionBusiness : Base.GenericCodeCrudBusiness<ProfessionEntity, ProfessionDTO>, Interfaces.Organization.IProfessionBusiness
    {
        public ProfessionBusiness(ICodeRepository<ProfessionEntity> repository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 8;
        }
    }
}
