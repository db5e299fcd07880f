using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Interfaces.Api.Organisation
{
    public interface IScenarioBusiness
    {
        IList<int> GetEmployeesByOrgMasterAndLevel(int? orgMasterId, int level);
        IList<int> GetAllEmployeesSmallerThanLevelByOrgMaster(int? orgMasterId, int level);
    }
}
