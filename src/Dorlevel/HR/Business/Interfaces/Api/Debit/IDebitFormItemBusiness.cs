using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;

namespace Dorlevel.HR.Business.Interfaces.Api.Debit
{
    public interface IDebitFormItemBusiness
    {
        DebitFormItemDTO GetById(int id);
    }
}
