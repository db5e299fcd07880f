using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Debit
{
    public interface IDebitFormItemBusiness : ICrudBusiness<DebitFormItemDTO, int>
    {
        DebitFormItemDTO GetByForm(int debitFormItemCode, int debitFormCode, ExpandableFilterDTO filter);
        bool IsExistsByForm(int debitFormItemCode, int debitFormCode);
        void TakeBack(int debitFormItemCode, DateTime takeBackDate);
        int CreateNewFormItemAndGetId(DebitNewFormItemDTO model);
        void SetInstanceValueStatus(int materialInstanceCode, int materialInstanceValueCode);
        bool IsInstanceExistsByInstanceValue(int debitFormItemCode, int materialInstanceCode);
        void SetInstanceValue(int materialInstanceCode, int materialInstanceValueCode, string value);
    }
}
