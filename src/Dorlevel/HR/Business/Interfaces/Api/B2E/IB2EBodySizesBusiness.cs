using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2EBodySizesBusiness
    {
        B2EBodySizesRootDTO GetRootById(int id);
        bool TempExists(int id);
        void SaveOrUpdateTemp(B2EBodySizesRootDTO root);
        bool Equal(B2EBodySizesDTO a, B2EBodySizesDTO b);
        void DeleteTempById(int id);
        IList<int> GetAllTempIdList();
        void Confirm(int id);
    }
}
