using System.Data;

namespace Dorlevel.Framework.Core.Cache.DbDependency.DTO
{
    /// <summary>
    /// Cache item types are built through new() and then filled by SetValues.
    /// </summary>
    public interface INCacheItem
    {
        void SetValues(IDataReader dr);
    }
}
