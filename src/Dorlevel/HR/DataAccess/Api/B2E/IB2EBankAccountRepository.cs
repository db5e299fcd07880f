using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public interface IB2EBankAccountRepository : IBaseRepository
    {
        /// <summary>
        /// Returns B2EBankAccountEntity by id.
        /// </summary>
        B2EBankAccountEntity GetById(int id);

        void SaveOrUpdate(B2EBankAccountEntity entity);

        bool Exists(int id);

        void DeleteById(int id);

        IList<B2EBankAccountEntity> GetAll();

        IList<int> GetAllIdList();

        /// <summary>
        /// SaveOrUpdate and the separate Save and Update are all part of this contract, so
        /// implementers must supply all three.
        /// </summary>
        void Update(B2EBankAccountEntity entity);
        void Save(B2EBankAccountEntity entity);
    }
}
