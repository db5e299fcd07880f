using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Business.Common
{
    /// <summary>
    /// Company-aware CRUD over a code-keyed repository; the module and program numbers are fixed at
    /// construction.
    /// </summary>
    public class ServiceRoutingBusiness : CompanyAwareCodeCrudBusiness<ServiceRoutingEntity, ServiceRoutingDTO>, Interfaces.Common.IServiceRoutingBusiness
    {
        public ServiceRoutingBusiness(ICodeRepository<ServiceRoutingEntity> repository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 55;
        }
    }
}
