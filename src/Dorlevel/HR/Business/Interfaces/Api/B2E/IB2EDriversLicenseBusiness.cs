using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2EDriversLicenseBusiness
    {
        IList<B2EDriversLicenseRootDTO> GetRootListByEmployeeId(int employeeId);
        B2EDriversLicenseDTO GetTempById(int id);
        B2EDriversLicenseDTO GetRealById(int id);
        void SaveTemp(B2EDriversLicenseDTO temp);
        void SaveTempFromReal(B2EDriversLicenseDTO temp);
        void UpdateTemp(B2EDriversLicenseDTO temp);
        bool TempExistsByEmployeeId(int employeeId);
        void DeleteAllTempsByEmployeeId(int employeeId);
        void DeleteTempById(int id);
        IList<int> GetIdListOfEmployeesWithTemp();
        void Confirm(int employeeId);
    }
}
