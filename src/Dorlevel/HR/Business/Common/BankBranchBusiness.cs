/*
 * Wires bank branches, keyed by the composite BankBranchKey, into the generic composite CRUD base
 * over a repository typed on the branch entity for both arguments, and stamps fixed module and
 * program numbers.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Base;

namespace Dorlevel.HR.Business.Common
{
    public class BankBranchBusiness : GenericCompositeCrudBusiness<HRBankBranchEntity, BankBranchDTO, BankBranchKey>, IBankBranchBusiness
    {
        public BankBranchBusiness(IRepository<HRBankBranchEntity, HRBankBranchEntity> repository)
            : base(repository)
        { 
            this.ModuleNo = 400;
            this.ProgramNo = 33;
        }
    }
}
