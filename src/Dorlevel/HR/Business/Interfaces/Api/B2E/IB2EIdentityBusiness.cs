using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2EIdentityBusiness
    {
        B2EIdentityRootDTO GetRootById(int id);
        bool TempExists(int id);
        B2EIdentityDTO GetTempById(int id);
        B2EIdentityDTO GetRealById(int id);
        void SaveOrUpdate(B2EIdentityDTO temp);
        bool IsRealChanged(B2EIdentityRootDTO existingRoot, B2EIdentityDTO temp);
    }
}
