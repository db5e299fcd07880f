using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Debit
{
    public class DebitTemplateItemBusiness : GenericCrudBusiness<DebitTemplateItemEntity, DebitTemplateItemDTO>, IDebitTemplateItemBusiness
    {
        public DebitTemplateItemBusiness(IRepository<DebitTemplateItemEntity> repository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 62;
        }

        /// <summary>
        /// Matches on both template code and item code, so an item with the same code under another
        /// template does not count as existing.
        /// </summary>
        public bool IsExistsByTemplate(int templateCode, int code)
        {
            return Repository.Get(i => i.DebitTemplateCode == templateCode && i.Code == code).Assigned();
        }
    }
}
