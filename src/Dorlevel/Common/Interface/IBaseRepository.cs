using System.Collections.Generic;
using System.Data.Common;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Declares Dispose directly instead of inheriting IDisposable, so a using block will not call
    /// it.
    /// </summary>
    public  interface IBaseRepository<TEntity> where TEntity:IBaseModel
    {
        DbConnection DbConnection { get; }
        /// <summary>
        /// There are two delete paths: by key alone, or by a full instance.
        /// </summary>
        bool Delete(object Id);
        bool Delete(TEntity Instance);
        void Dispose();
        List<TEntity> GetAll();
        TEntity GetById(object id);
        TEntity Insert(TEntity Instance);
        TEntity Update(TEntity Instance);

    }
}
