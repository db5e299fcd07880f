using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Employee
{
    /// <summary>
    /// Bank account CRUD comes entirely from GenericCrudBusiness, pairing BanksAccountEntity with
    /// EmployeeBankAccountDTO.
    /// </summary>
    public class EmployeeBankAccountBusiness :
        GenericCrudBusiness<BanksAccountEntity, EmployeeBankAccountDTO>, IEmployeeBankAccountBusiness
    {
        public EmployeeBankAccountBusiness(IRepository<BanksAccountEntity> repository)
            : base(repository)
        {
            // These run after base(repository), so they replace any values the base constructor
            // set.
            ModuleNo = 401;
            ProgramNo = 25;
        }
    }
}
