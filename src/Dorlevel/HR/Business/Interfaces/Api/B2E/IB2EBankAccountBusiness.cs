using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2EBankAccountBusiness
    {
        B2EBankAccountsRootDTO GetRootById(int id);
        bool TempExists(int id);
        void SaveOrUpdateTemp(B2EBankAccountsRootDTO root);
        bool IsRealChanged(B2EBankAccountsRootDTO existingRoot, B2EBankAccountsRootDTO otherRoot);
        void UpdateRealFromTemp(B2EBankAccountsRootDTO root);
        void DeleteTempById(int id);
        IList<int> GetAllTempIdList();
    }
}
