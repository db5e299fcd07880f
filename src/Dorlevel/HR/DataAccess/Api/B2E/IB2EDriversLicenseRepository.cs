using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public interface IB2EDriversLicenseRepository : IBaseRepository
    {
        IList<B2EDriversLicenseEntity> GetListByEmployeeId(int employeeId);

        /// <summary>
        /// Returns B2EDriversLicenseEntity by id.
        /// </summary>
        B2EDriversLicenseEntity GetById(int id);

        IList<int> GetIdListOfEmployeesWithTemp();

        /// <summary>
        /// These take an employee id, not a license id. An employee may hold several licenses,
        /// since GetListByEmployeeId returns a list.
        /// </summary>
        bool ExistsByEmployeeId(int employeeId);

        void DeleteByEmployeeId(int employeeId);

        void DeleteById(int id);

        void Update(B2EDriversLicenseEntity entity);
        void Save(B2EDriversLicenseEntity entity);
    }
}
