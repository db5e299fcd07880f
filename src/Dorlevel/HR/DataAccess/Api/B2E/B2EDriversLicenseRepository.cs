using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    /// <summary>
    /// The driver's licences an employee adds or changes in B2E, one a licence type, kept until HR confirms them
    /// (IB2EDriversLicenseRepository, read by 009 Api.B2E.DriversLicense.B2EDriversLicenseBusiness).
    /// </summary>
    public class B2EDriversLicenseRepository : IB2EDriversLicenseRepository
    {
        public IList<B2EDriversLicenseEntity> GetListByEmployeeId(int employeeId)
        {
            return BaseDAO.GetByExpression<B2EDriversLicenseEntity>(i => i.EmployeeId == employeeId);
        }

        public B2EDriversLicenseEntity GetById(int id)
        {
            return BaseDAO.Get<B2EDriversLicenseEntity>(id);
        }

        public IList<int> GetIdListOfEmployeesWithTemp()
        {
            return BaseDAO.GetAll<B2EDriversLicenseEntity>(new string[] { "EmployeeId" })
                .Where(i => i.EmployeeId.HasValue).Select(i => i.EmployeeId.Value).Distinct().ToList();
        }

        public bool ExistsByEmployeeId(int employeeId)
        {
            return GetListByEmployeeId(employeeId).Any();
        }

        public void DeleteByEmployeeId(int employeeId)
        {
            foreach (var entity in GetListByEmployeeId(employeeId))
            {
                BaseDAO.Delete(entity);
            }
        }

        public void DeleteById(int id)
        {
            BaseDAO.Delete(GetById(id));
        }

        public void Update(B2EDriversLicenseEntity entity)
        {
            BaseDAO.Update(entity);
        }

        public void Save(B2EDriversLicenseEntity entity)
        {
            BaseDAO.Save(entity);
        }
    }
}
