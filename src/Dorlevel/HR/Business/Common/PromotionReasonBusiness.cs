/*
 * Exposes promotion reasons through the generic code-based CRUD base over a code repository,
 * adding nothing but a constructor that fixes the module and program numbers.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Common
{
    public class PromotionReasonBusiness : GenericCodeCrudBusiness<PromotionReasonEntity, PromotionReasonDTO>, IPromotionReasonBusiness
    {
        public PromotionReasonBusiness(ICodeRepository<PromotionReasonEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 28;
        }
    }
}
