using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.B2E;

namespace Dorlevel.HR.Business.Interfaces.B2E
{
    public interface IAuthorizationBusiness : ICrudBusiness<B2EAuthorizationDTO, int>
    {
        AuthorizationDisplayDTO GetAuthorizationInfo(int employeeId);
        AuthorizationDisplayDTO SetDtoWithType(AuthorizationDisplayDTO dto, int type);
        void ReCalculateWithType(int type, bool isFullDelete = false);
        void CalculateAppropriateEmployees(B2EAuthorizationDTO dto, bool isDeleteOrUpdateOpr = false, bool isFullDelete = false);
        void FillProviderWithDto(B2EAuthorizationDTO dto);
        IList<PositionHistoryEntity> GetEmployeesWithCriteria(B2EAuthorizationDTO dto);
        void SaveProviderNotExist(int employeeId, int type, IList<B2EAuthorizationProviderEntity> providerList);
        void SaveProvider(int employeeId, int type);
        void AddAllEmployeesToProvider();
        void AddEmployeeToProvider(int employeeId);
        void AddMultipleEmployeeToProvider(IEnumerable<int> employeeIds);
        void DeleteEmployeeFromProvider(int employeeId);
        bool IsDifferentWithValue(int type);
        List<System.Web.Mvc.SelectListItem> TypeList();
        void Delete(int id);
        int Add(B2EAuthorizationDTO dto);
        B2EAuthorizationDTO CheckAndFixBrokenCodes(B2EAuthorizationDTO dto);
    }
}
