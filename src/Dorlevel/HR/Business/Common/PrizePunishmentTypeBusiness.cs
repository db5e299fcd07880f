/*
 * Handles prize and punishment types through the generic code-based CRUD base, fed by a code
 * repository; the constructor only passes it down and stamps fixed module and program numbers.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Common
{
    public class PrizePunishmentTypeBusiness : GenericCodeCrudBusiness<PrizePunishmentTypeEntity, PrizePunishmentTypeDTO>, IPrizePunishmentTypeBusiness
    {
        public PrizePunishmentTypeBusiness(ICodeRepository<PrizePunishmentTypeEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 30;
        }
    }
}
