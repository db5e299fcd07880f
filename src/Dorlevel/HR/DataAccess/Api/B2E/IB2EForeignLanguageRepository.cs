using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public interface IB2EForeignLanguageRepository : IBaseRepository
    {
        /// <summary>
        /// Returns B2EForeignLanguageEntity by id.
        /// </summary>
        B2EForeignLanguageEntity GetById(int id);

        void SaveOrUpdate(B2EForeignLanguageEntity entity);

        /// <summary>
        /// Exists and GetById take the same id, so a caller can test for the entity before fetching
        /// it.
        /// </summary>
        bool Exists(int id);

        void DeleteById(int id);

        IList<B2EForeignLanguageEntity> GetAll();

        IList<int> GetAllIdList();
        void Update(B2EForeignLanguageEntity entity);
        void Save(B2EForeignLanguageEntity entity);
    }
}
