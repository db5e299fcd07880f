using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Cache.DbDependency.DTO;
using Dorlevel.Framework.Core.Cache.DbDependency.Helper;

namespace Dorlevel.Framework.Core.Cache.DbDependency
{
    /// <summary>
    /// The new() constraint lets the cache create items before filling them.
    /// </summary>
    interface INdbDependencyCache<TCacheItemType> : IDisposable
         where TCacheItemType : INCacheItem, new()
    {
        event CacheDataChangeOccure OnCacheDataChangeOccured;

        TCacheItemType Get(string runtimeCriteria, params string[] keys);

        IEnumerable<TCacheItemType> GetEnumerator(string runtimeCriteria);

        void StartListener(string runtimeCriteria);

        /// <summary>
        /// This overload takes runtimeCriteria and is separate from the parameterless
        /// IDisposable.Dispose.
        /// </summary>
        void Dispose(string runtimeCriteria);
    }
}
