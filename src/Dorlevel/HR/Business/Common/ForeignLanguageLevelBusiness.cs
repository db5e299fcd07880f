/*
 * Serves foreign language levels through the generic CRUD base and adds an unfiltered read of
 * every stored level, each mapped to a DTO by the base's Map.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Common
{
    public class ForeignLanguageLevelBusiness : GenericCrudBusiness<ForeignLanguageLevelEntity, ForeignLanguageLevelDTO>, IForeignLanguageLevelBusiness
    {
        public ForeignLanguageLevelBusiness(IRepository<ForeignLanguageLevelEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 56;
        }

        public IList<ForeignLanguageLevelDTO> GetAll()
        {
            // ToList runs the mapping at once, returning a filled list rather than a deferred
            // query; an empty repository gives an empty list, not null.
            return Repository.GetAll().Select(entity => Map(entity)).ToList();
        }
    }
}
