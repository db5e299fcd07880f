using System;
using System.Collections.Generic;
using System.Data.Common;
using Dorlevel.Framework.Core.Cache.DbDependency.DTO;
using Dorlevel.Framework.Core.Cache.DbDependency.Enums;
using Dorlevel.Framework.Core.Cache.DbDependency.Helper;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.Core.Cache.DbDependency
{
    public abstract class NDbDependencyCacheProviderBase<TCacheItemType> : IDisposable
        where TCacheItemType : INCacheItem, new()
    {
        public event CacheDataChangeOccure OnCacheDataChangeOccured;

        /// <summary>
        /// One cache per distinct connection string, keyed by the string's GetHashCode.
        /// </summary>
        internal Dictionary<int, INdbDependencyCache<TCacheItemType>> _dbDependencyCache = new Dictionary<int, INdbDependencyCache<TCacheItemType>>();

        public TCacheItemType Get(params string[] keys)
        {
            return CurrentDbDependencyCache.Get(GetRuntimeCriteria(), keys);
        }

        public void StartListener()
        {
            CurrentDbDependencyCache.StartListener(GetRuntimeCriteria());
        }

        protected virtual string GetRuntimeCriteria()
        {
            return String.Empty;
        }

        protected virtual String GetConnectionString()
        {
            return String.Empty;
        }

        /// <summary>
        /// Created on first access for the current connection string, so a subclass whose
        /// connection string changes gets a separate cache for each value.
        /// </summary>
        internal INdbDependencyCache<TCacheItemType> CurrentDbDependencyCache
        {
            get
            {
                int connectionHashCode = ConnectionStringHashCode();
                if (!_dbDependencyCache.ContainsKey(connectionHashCode))
                {
                    // Initialize runs before Add, so if it throws, no entry is stored and the next
                    // access tries again.
                    _dbDependencyCache.Add(connectionHashCode, Initialize());
                }

                return _dbDependencyCache[connectionHashCode];
            }
        }

        private INdbDependencyCache<TCacheItemType> Initialize()
        {
            INdbDependencyCache<TCacheItemType> result = null;
            DbConnectionStringBuilder conn = new DbConnectionStringBuilder
                                                 {
                                                     ConnectionString = GetConnectionString()
                                                 };
            // Only connection strings that name a database are supported; any other string throws
            // when the cache is first created.
            if (conn.ContainsKey("initial catalog") ||
                conn.ContainsKey("Initial Catalog") ||
                conn.ContainsKey("Database") ||
                conn.ContainsKey("database"))
            {
                result = new MsSqlDependencyCache<TCacheItemType>
                                                      (conn.ConnectionString, GetCacheDbCommands(), OnDemandCache);
                // Re-raises the inner cache's change events with this provider as the sender.
                result.OnCacheDataChangeOccured += _dbDependencyCache_OnCacheDataChangeOccured;
            }
            else throw new NotImplementedException("Implement DbDependency for connection string : " + conn.ConnectionString);

            return result;
        }

        private int ConnectionStringHashCode()
        {
            return GetConnectionString().GetHashCode();
        }

        void _dbDependencyCache_OnCacheDataChangeOccured(object sender, DependencyNotificationInfo notificationInfo)
        {
            if (OnCacheDataChangeOccured != null)
                OnCacheDataChangeOccured(this, notificationInfo);
        }

        protected virtual bool OnDemandCache { get { return false; } }

        /// <summary>
        /// Subclasses must override this; it is first called when the cache is created.
        /// </summary>
        protected virtual NCacheItemType GetCacheDbCommands()
        {
            throw new NotImplementedException();
        }

        #region Cleaning Sources

        /// <summary>
        /// Releases only the part of the current cache tied to the current runtime criteria.
        /// DisposeAll tears down every cache.
        /// </summary>
        public void Dispose()
        {
            CurrentDbDependencyCache.Dispose(GetRuntimeCriteria());
        }
        public void DisposeAll()
        {
            foreach (KeyValuePair<Int32, INdbDependencyCache<TCacheItemType>> cacheItem in _dbDependencyCache)
            {
                cacheItem.Value.Dispose();
            }
            // Emptying the dictionary means the next access builds a fresh cache.
            _dbDependencyCache.Clear();
        }
        #endregion
    }

    public class NDbDependencyCacheProvider<TCacheItemType> : NDbDependencyCacheProviderBase<TCacheItemType> where TCacheItemType : INCacheItem, new()
    {
        public IEnumerable<TCacheItemType> GetEnumerator()
        {
            return CurrentDbDependencyCache.GetEnumerator(GetRuntimeCriteria());
        }
    }

    public class NDbDependencyLazyLoadCacheProvider<TCacheItemType> : NDbDependencyCacheProviderBase<TCacheItemType> where TCacheItemType : INCacheItem, new()
    {

        /// <summary>
        /// Sealed so lazy-load providers always build their cache on demand.
        /// </summary>
        protected override sealed bool OnDemandCache
        {
            get { return true; }
        }

    }
}
