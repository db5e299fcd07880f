using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Design;

namespace Dorlevel.HR.Business.Interfaces.Debit
{
    public interface IDebitTemplateBusiness : ICrudBusiness<DebitTemplateDTO, int>
    {
        Dorlevel.HR.DTO.General.IPagedResult<DebitTemplateDTO> GetByKeyword(string keyword);
        IList<DebitTemplateItemDTO> GetTemplateItems(int templateId);
        void UpdateAllTemplateItems(int templateId, List<DebitTemplateItemDTO> debitTemplateItems);
    }
}
