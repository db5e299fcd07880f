using System.Collections.Generic;
using System.Data.Common;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Entities share an int ID key.
    /// </summary>
    public interface IBaseModel 
    {
        int ID { get; set; }
    }

    // ID                                instancenin key propertisi
    // GetAll:List<TEntity>              Tüm data getirme metodu
    // GetById:                          Id ye göre  data getirme
    public interface IGenericRepository<TEntity, Tkey> where TEntity: IBaseModel
    {
        List<TEntity> GetAll();
        /// <summary>
        /// Takes the key as object, so callers can pass any key type without a cast.
        /// </summary>
        TEntity GetById(object id);
        TEntity Insert(TEntity Instance);
        TEntity Update(TEntity Instance);
        bool Delete(TEntity Instance);
    }
}
