using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Linq.Expressions;

namespace Dorlevel.HR.Business.Base
{
    /// <summary>
    /// Fixes the base's third type argument to String and requires an ICodeRepository for the
    /// entity.
    /// </summary>
    public class GenericCodeCrudBusiness<TEntity, TDto> : GenericCrudBusiness<TEntity, TDto, String>
        where TEntity : NEntity, new()
        where TDto : class, IHRDTO, new()
    {
        public GenericCodeCrudBusiness(ICodeRepository<TEntity> repository)
            : base(repository)
        {
        }
    }
}
