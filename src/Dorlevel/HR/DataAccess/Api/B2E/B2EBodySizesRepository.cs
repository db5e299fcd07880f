using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    /// <summary>
    /// The change of the body sizes an employee asks for in B2E, one an employee and kept under the employee's id until HR confirms it
    /// (IB2EBodySizesRepository, read by 009 Api.B2E.B2EBodySizesBusiness).
    /// </summary>
    public class B2EBodySizesRepository : IB2EBodySizesRepository
    {
        public B2EBodySizesEntity GetById(int id)
        {
            return BaseDAO.Get<B2EBodySizesEntity>(id);
        }

        public void SaveOrUpdate(B2EBodySizesEntity entity)
        {
            BaseDAO.SaveOrUpdate(entity);
        }

        public bool Exists(int id)
        {
            return BaseDAO.Exists<B2EBodySizesEntity>(id);
        }

        public void DeleteById(int id)
        {
            BaseDAO.Delete(GetById(id));
        }

        public IList<B2EBodySizesEntity> GetAll()
        {
            return BaseDAO.GetAll<B2EBodySizesEntity>();
        }

        public IList<int> GetAllIdList()
        {
            return BaseDAO.GetAll<B2EBodySizesEntity>(new string[] { "EmployeeId" }).Select(i => i.EmployeeId).ToList();
        }

        public void Update(B2EBodySizesEntity entity)
        {
            BaseDAO.Update(entity);
        }

        public void Save(B2EBodySizesEntity entity)
        {
            BaseDAO.Save(entity);
        }
    }
}
