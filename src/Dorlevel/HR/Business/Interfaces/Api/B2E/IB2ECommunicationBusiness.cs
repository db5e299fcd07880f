using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2ECommunicationBusiness
    {
        B2ECommunicationRootDTO GetRootById(int id);
        bool TempExists(int id);
        B2ECommunicationDTO GetTempById(int id);
        B2ECommunicationDTO GetRealById(int id);
        void SaveOrUpdate(B2ECommunicationDTO temp);
        bool IsRealChanged(B2ECommunicationRootDTO existingRoot, B2ECommunicationDTO temp);
    }
}
