using System;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    /// <summary>
    /// Clone from ICloneable returns object, so callers must cast the copy.
    /// </summary>
    public interface IQueryBuilder : ICloneable
    {
        string ToHqlString();
    }
}
