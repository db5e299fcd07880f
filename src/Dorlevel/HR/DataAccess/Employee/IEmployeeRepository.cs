using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Api;

namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Employees read and written as one root (EmployeeRepository).
    /// </summary>
    public interface IEmployeeRepository : IBaseRepository
    {
        bool IsEmployeeActive(int employeeId);

        bool IsCandidateEmployee(int employeeId);

        EmployeeRoot GetByEmployeeId(int employeeId);

        EmployeeRoot GetByEmployeeId(int employeeId, ExpandableFilterDTO filter);

        IPagedResult<EmployeeRoot> GetEmployees(FilterDTO filter);

        int Count();

        int ActiveCount();

        int PassiveCount();

        int CreateAndGetEmployeeId(EmployeeRoot employee);

        bool IsExists(int employeeId);

        void Update(EmployeeRoot employee);

        void DeleteById(int employeeId);

        void SetEmployeeAsActive(int employeeId);

        void SetEmployeeAsPassive(int employeeId);

        int[] GetSupervises(int employeeId);

        IList<EmployeeProfilePhotoEntity> GetEmployeePhotoList();
    }
}
