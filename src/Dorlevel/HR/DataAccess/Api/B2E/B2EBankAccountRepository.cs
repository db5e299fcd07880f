using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    /// <summary>
    /// The change of the bank accounts (five) an employee asks for in B2E, one an employee and kept under the employee's id until HR confirms it
    /// (IB2EBankAccountRepository, read by 009 Api.B2E.B2EBankAccountBusiness).
    /// </summary>
    public class B2EBankAccountRepository : IB2EBankAccountRepository
    {
        public B2EBankAccountEntity GetById(int id)
        {
            return BaseDAO.Get<B2EBankAccountEntity>(id);
        }

        public void SaveOrUpdate(B2EBankAccountEntity entity)
        {
            BaseDAO.SaveOrUpdate(entity);
        }

        public bool Exists(int id)
        {
            return BaseDAO.Exists<B2EBankAccountEntity>(id);
        }

        public void DeleteById(int id)
        {
            BaseDAO.Delete(GetById(id));
        }

        public IList<B2EBankAccountEntity> GetAll()
        {
            return BaseDAO.GetAll<B2EBankAccountEntity>();
        }

        public IList<int> GetAllIdList()
        {
            return BaseDAO.GetAll<B2EBankAccountEntity>(new string[] { "EmployeeId" }).Select(i => i.EmployeeId).ToList();
        }

        public void Update(B2EBankAccountEntity entity)
        {
            BaseDAO.Update(entity);
        }

        public void Save(B2EBankAccountEntity entity)
        {
            BaseDAO.Save(entity);
        }
    }
}
