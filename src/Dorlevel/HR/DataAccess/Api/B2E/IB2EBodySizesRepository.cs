using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public interface IB2EBodySizesRepository : IBaseRepository
    {
        /// <summary>
        /// Returns B2EBodySizesEntity by id.
        /// </summary>
        B2EBodySizesEntity GetById(int id);

        void SaveOrUpdate(B2EBodySizesEntity entity);

        bool Exists(int id);

        void DeleteById(int id);

        IList<B2EBodySizesEntity> GetAll();

        /// <summary>
        /// GetAllIdList returns only ids, so a caller that needs just keys does not have to take
        /// the full list from GetAll.
        /// </summary>
        IList<int> GetAllIdList();

        void Update(B2EBodySizesEntity entity);
        void Save(B2EBodySizesEntity entity);
    }
}
