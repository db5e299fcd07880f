using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Debit
{
    public interface IDebitFormBusiness : ICrudBusiness<DebitFormDTO, int>
    {
        DebitFormDTO GetByReceiverEmployeeId(int debitFormCode, int receiverEmployeeId, ExpandableFilterDTO filter);
        bool IsExistsByReceiverEmployeeId(int debitFormCode, int receiverEmployeeId);
        DebitFormDTO CreateWithDebitTemplate(int debitTemplateCode, int receiverEmployeeId);
        void TakeAllItemsBack(int debitFormCode, DateTime takeBackDate);
    }
}
