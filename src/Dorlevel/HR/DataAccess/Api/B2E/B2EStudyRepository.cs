using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Lib.Extensions;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public class B2EStudyRepository : IB2EStudyRepository

    {
        public B2EStudyEntity GetById(int id)
        {
            return BaseDAO.Get<B2EStudyEntity>(id);
        }

        public bool Exists(int id)
        {
            return BaseDAO.Exists<B2EStudyEntity>(id);
        }

        public void DeleteById(int id)
        {
            // BaseDAO.Delete takes an entity, so the record is loaded by id first.
            BaseDAO.Delete(GetById(id));
        }

        public IList<int> GetAllIdList()
        {
            // Yields each study record's EmployeeId, the only field named to GetAll, rather than
            // the record ids.
            return BaseDAO.GetAll<B2EStudyEntity>(new string[] { "EmployeeId" }).Select(i => i.EmployeeId).ToList();
        }

        public void Update(B2EStudyEntity entity)
        {
            BaseDAO.Update(entity);
        }

        public void Save(B2EStudyEntity entity)
        {
            BaseDAO.Save(entity);
        }
    }
}
