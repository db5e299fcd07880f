using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;

namespace Dorlevel.HR.Business.Interfaces.Debit
{
    public interface IDebitMaterialValueBusiness : ICrudBusiness<DebitMaterialValueDTO, int>
    {
        bool IsExistsByMaterial(int materialCode, int code);
        void UpdateAllMaterialValuesByMaterialCode(int materialCode, List<DebitMaterialValueDTO> debitMaterialValues);
    }
}
