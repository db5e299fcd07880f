using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Common
{
    /// <summary>
    /// Company-aware CRUD over a plain IRepository rather than ICodeRepository; module 400, program
    /// 25 set at construction.
    /// </summary>
    public class ShiftBusiness : CompanyAwareCrudBusiness<ShiftEntity, ShiftDTO>, Interfaces.Common.IShiftBusiness
    {
        public ShiftBusiness(IRepository<ShiftEntity> repository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 25;
        }
    }
}
