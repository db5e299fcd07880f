using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public interface IB2EStudyRepository : IBaseRepository
    {
        /// <summary>
        /// Returns B2EStudyEntity by id.
        /// </summary>
        B2EStudyEntity GetById(int id);

        bool Exists(int id);

        void DeleteById(int id);

        IList<int> GetAllIdList();

        /// <summary>
        /// This repository has no SaveOrUpdate or GetAll, so callers must choose Save or Update
        /// themselves.
        /// </summary>
        void Update(B2EStudyEntity entity);

        void Save(B2EStudyEntity entity);
    }
}
