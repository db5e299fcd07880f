using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2EForeignLanguageBusiness
    {
        B2EForeignLanguagesRootDTO GetRootById(int id);
        bool TempExists(int id);
        void SaveOrUpdateTemp(B2EForeignLanguagesRootDTO root);
        void UpdateRealFromTemp(B2EForeignLanguagesRootDTO root);
        void DeleteTempById(int id);
        IList<int> GetAllTempIdList();
        bool IsRealChanged(B2EForeignLanguagesRootDTO existingRoot, B2EForeignLanguagesRootDTO otherRoot);
    }
}
