using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Employee
{
    public interface IEmployeeBusiness
    {
        IPagedResult<EmployeeSummaryDTO> GetEmployeeSummaries(FilterDTO filterDto);
        bool HasProfilePhotoByEmployeeId(int employeeId);
        void UploadProfilePhotoByEmployeeId(int employeeId, byte[] stream);
        byte[] GetProfilePhotoByEmployeeId(int employeeId);
        EmployeeRootDTO GetByEmployeeId(int employeeId);
        EmployeeRootDTO GetByEmployeeId(int employeeId, ExpandableFilterDTO filter);
        IPagedResult<EmployeeRootDTO> GetEmployees(FilterDTO filter);
        int CreateAndGetEmployeeId(EmployeeRootDTO employee);
        void UpdateEmployee(EmployeeRootDTO employee);
        void DeleteByEmployeeId(int employeeId);
        bool IsExists(int employeeId);
        IPagedResult<EmployeePositionHistoryDTO> GetPositionHistories(int employeeId, FilterDTO filter);
        EmployeePositionHistoryDTO GetPositionHistoryByOrgHistoryId(int employeeId, int orgHistoryId, ExpandableFilterDTO filter);
        IPagedResult<EmployeeCustomSearchDTO> GetEmployeeCustomSearchList(FilterDTO filter);
    }
}
