using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Debit
{
    public interface IDebitMaterialBusiness : ICrudBusiness<DebitMaterialDTO, int>
    {
        List<DebitMaterialDTO> GetAll();
        IPagedResult<DebitMaterialDTO> GetByKeyword(string keyword);
    }
}
