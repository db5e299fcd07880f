using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Business.Base
{
    /// <summary>
    /// Fixes the key type to int; all behaviour comes from the three-argument base.
    /// </summary>
    public class CompanyAwareCrudBusiness<TEntity, TDto> : CompanyAwareCrudBusiness<TEntity, TDto, int>
        where TEntity : NEntity, new()
        where TDto : class, ICompanyAwareDTO, new()
    {
        public CompanyAwareCrudBusiness(IRepository<TEntity> repository)
            : base(repository)
        {
        }
    }
}
