using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    /// <summary>
    /// The change of the foreign languages (three) an employee asks for in B2E, one an employee and kept under the employee's id until HR confirms it
    /// (IB2EForeignLanguageRepository, read by 009 Api.B2E.B2EForeignLanguageBusiness).
    /// </summary>
    public class B2EForeignLanguageRepository : IB2EForeignLanguageRepository
    {
        public B2EForeignLanguageEntity GetById(int id)
        {
            return BaseDAO.Get<B2EForeignLanguageEntity>(id);
        }

        public void SaveOrUpdate(B2EForeignLanguageEntity entity)
        {
            BaseDAO.SaveOrUpdate(entity);
        }

        public bool Exists(int id)
        {
            return BaseDAO.Exists<B2EForeignLanguageEntity>(id);
        }

        public void DeleteById(int id)
        {
            BaseDAO.Delete(GetById(id));
        }

        public IList<B2EForeignLanguageEntity> GetAll()
        {
            return BaseDAO.GetAll<B2EForeignLanguageEntity>();
        }

        public IList<int> GetAllIdList()
        {
            return BaseDAO.GetAll<B2EForeignLanguageEntity>(new string[] { "EmployeeCode" }).Select(i => i.EmployeeCode).ToList();
        }

        public void Update(B2EForeignLanguageEntity entity)
        {
            BaseDAO.Update(entity);
        }

        public void Save(B2EForeignLanguageEntity entity)
        {
            BaseDAO.Save(entity);
        }
    }
}
