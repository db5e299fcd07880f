using ValvaTia.Shared.DataAccess.Contracts;
using System.Threading.Tasks;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    /// <summary>
    /// Contravariant in TEntity, so an updater for a base entity type can stand in for one of a
    /// derived type.
    /// </summary>
    public interface IUpdatableRepository<in TEntity> where TEntity : class, IEntity
    {
        int Update(TEntity entity);
        Task<int> UpdateAsync(TEntity entity);
    }
}
