using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.DataAccess.Repository
{
    /// <summary>
    /// Shorthand for repositories whose primary key is an int.
    /// </summary>
    public class Repository<TEntity> : Repository<TEntity, int>, IRepository<TEntity>
        where TEntity : NEntity, new()
    {
    }
}
