using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E.ViewData;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2EPersonalInformationBusiness
    {
        void SendChangeMailIfTempExists(int employeeId);
        bool AnyTempExists(int employeeId);
        B2EPersonalInformationViewData GetB2EViewData(int employeeId);
    }
}
