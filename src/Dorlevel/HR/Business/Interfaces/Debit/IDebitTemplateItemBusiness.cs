using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;

namespace Dorlevel.HR.Business.Interfaces.Debit
{
    public interface IDebitTemplateItemBusiness : ICrudBusiness<DebitTemplateItemDTO, int>
    {
        bool IsExistsByTemplate(int templateCode, int code);
    }
}
