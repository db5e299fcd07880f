using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.DTO.Api.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Api.Debit;
using Dorlevel.HR.Entity.Debit;

namespace Dorlevel.HR.Business.Interfaces.Api.Debit
{
    public interface IDebitMaterialBusiness : ICrudBusiness<DebitMaterialDTO, int>
    {
        IPagedResult<DebitFormAllDTO> GetDebitList(int employeeId, FilterDTO filter);
        IPagedResult<DebitSubEmployeeFormAllDTO> GetTeamDebitList(int employeeId, FilterDTO filter);
        B2EDebitViewData GetB2EViewData(int employeeId);
    }
}
