using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2EStudyBusiness
    {
        B2EStudyRootDTO GetRootById(int id);
        bool TempExists(int id);
        void SaveOrUpdateTemp(B2EStudyRootDTO root);
        void DeleteTempById(int id);
        IList<int> GetAllTempIdList();
        void Confirm(int id);
    }
}
