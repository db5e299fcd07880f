/*
 * Exposes languages through the generic CRUD base, with no members beyond the constructor, which
 * passes the repository to the base and sets fixed module and program numbers.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Common
{
    public class LanguageBusiness : GenericCrudBusiness<LanguageEntity, LanguageDTO>, ILanguageBusiness
    {
        public LanguageBusiness(IRepository<LanguageEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 16;
        }
    }
}
