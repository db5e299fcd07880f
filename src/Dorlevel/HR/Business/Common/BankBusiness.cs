/*
 * Exposes banks through the generic code-based CRUD base, built on a code repository; the
 * constructor only hands the repository to the base and stamps fixed module and program numbers.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Common
{
    public class BankBusiness : GenericCodeCrudBusiness<BanksEntity, BankDTO>, IBankBusiness
    {
        public BankBusiness(ICodeRepository<BanksEntity> repository) :
            base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 32;
        }
    }
}
