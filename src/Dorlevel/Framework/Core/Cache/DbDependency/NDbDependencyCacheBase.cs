/*
 * Keeps one cache engine per runtime criteria string, each loading the rows of a SELECT built from
 * the item type's columns and table with the criteria appended as a WHERE clause. Get,
 * GetEnumerator and StartListener all call InitializeIfNeeded first, which lazily creates the
 * shared connection and starts the dependency helper, then creates the engine for that criteria
 * under a write lock. Engine change notifications are re-raised through this class's own event.
 * Dispose tears down every engine, closes the shared connection and stops the helper for the
 * connection string.
 */
using Dorlevel.Framework.Core.Cache.DbDependency.DTO;
using Dorlevel.Framework.Core.Cache.DbDependency.Helper;
using System;
using Dorlevel.Framework.Types;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dorlevel.Framework.Core.Cache.DbDependency
{
    abstract class NDbDependencyCacheBase<TCacheItemType, TDbConnectionType, TDbDependencyType> : INdbDependencyCache<TCacheItemType>
        where TCacheItemType : INCacheItem, new()
        where TDbConnectionType : IDbConnection, new()
        where TDbDependencyType : IDbDependency, new()
    {
        /// <summary>
        /// Created once in Start and passed to every engine, so all engines share this one
        /// connection.
        /// </summary>
        IDbConnection _dbConnection;

        protected NCacheItemType _cacheItemType;

        string _connectionString;

        /// <summary>
        /// Engines keyed by runtimeCriteria.GetHashCode(); null until Start runs and again after
        /// Dispose.
        /// </summary>
        Dictionary<int, NDbDependencyCacheEngine<TCacheItemType, TDbDependencyType>> _engineList;
        /// <summary>
        /// Guards _engineList against concurrent creation and lookup of engines.
        /// </summary>
        System.Threading.ReaderWriterLockSlim _cacheLock = new System.Threading.ReaderWriterLockSlim();

        bool _onDemandCache;

        public NDbDependencyCacheBase(string connectionString, NCacheItemType cacheItemType, bool onDemandCache)
        {
            _connectionString = connectionString;
            _cacheItemType = cacheItemType;
            _onDemandCache = onDemandCache;
        }

        public TCacheItemType Get(string runtimeCriteria, params string[] keys)
        {
            InitializeIfNeeded(runtimeCriteria);

            return GetEngine(runtimeCriteria).Get(keys);
        }

        public IEnumerable<TCacheItemType> GetEnumerator(string runtimeCriteria)
        {
            InitializeIfNeeded(runtimeCriteria);

            return GetEngine(runtimeCriteria).GetEnumerator();
        }

        /// <summary>
        /// Throws KeyNotFoundException when no engine exists for the criteria, which is why public
        /// callers run InitializeIfNeeded first.
        /// </summary>
        private NDbDependencyCacheEngine<TCacheItemType, TDbDependencyType> GetEngine(string runtimeCriteria)
        {
            _cacheLock.EnterReadLock();
            try
            {
                return _engineList[runtimeCriteria.GetHashCode()];
            }
            finally
            {
                _cacheLock.ExitReadLock();
            }
        }

        public void StartListener(string runtimeCriteria)
        {
            InitializeIfNeeded(runtimeCriteria);
        }

        /// <summary>
        /// With Columns {"Id","Name"} and TableName "Users" this gives "SELECT Id, Name FROM
        /// Users".
        /// </summary>
        protected virtual string GetCommandText()
        {
            return String.Format("SELECT {0} FROM {1}", String.Join(", ", _cacheItemType.Columns), _cacheItemType.TableName);
        }

        private void Start()
        {
            // The null check is repeated under the write lock so that concurrent first calls
            // create the connection and start the helper only once.
            _cacheLock.EnterWriteLock();
            try
            {
                if (_engineList == null)
                {
                    _engineList = new Dictionary<int, NDbDependencyCacheEngine<TCacheItemType, TDbDependencyType>>();
                    _dbConnection = new TDbConnectionType();
                    _dbConnection.ConnectionString = _connectionString;

                    NSingleton<StartStopDependencyHelper<TDbDependencyType>>.Instance().Start(_connectionString);
                }
            }
            finally
            {
                _cacheLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// An unknown hash code is ignored.
        /// </summary>
        private void DisposeEngine(int hashCode)
        {
            if (_engineList.ContainsKey(hashCode))
            {
                _engineList[hashCode].Dispose();
                _engineList.Remove(hashCode);
            }
        }

        /// <summary>
        /// Checks under a read lock first, so callers whose engine already exists don't block each
        /// other, and repeats the check under the write lock because another thread may have added
        /// the engine in between.
        /// </summary>
        private void InitializeIfNeeded(string runtimeCriteria)
        {
            if (_engineList == null)
                Start();

            int hashCode = runtimeCriteria.GetHashCode();

            bool exists;
            _cacheLock.EnterReadLock();
            try
            {
                exists = _engineList.ContainsKey(hashCode);
            }
            finally
            {
                _cacheLock.ExitReadLock();
            }

            if (!exists)
            {
                _cacheLock.EnterWriteLock();
                try
                {
                    if (!_engineList.ContainsKey(hashCode))
                    {
                        String commandText = GetCommandText();

                        // A criteria of "Active = 1" turns the query into "SELECT Id, Name FROM
                        // Users WHERE (Active = 1)"; an empty string leaves it unfiltered and
                        // caches the whole table.
                        if (!String.IsNullOrEmpty(runtimeCriteria))
                            commandText = commandText + " WHERE (" + runtimeCriteria + ")";

                        NDbDependencyCacheEngine<TCacheItemType, TDbDependencyType> item = new NDbDependencyCacheEngine<TCacheItemType, TDbDependencyType>(_dbConnection, commandText, _cacheItemType.KeyColumnNames, _onDemandCache);
                        // Subscribes so that a change seen by this engine surfaces through this
                        // cache's event.
                        item.OnCacheDataChangeOccured += new CacheDataChangeOccure(item_OnCacheDataChangeOccured);

                        _engineList.Add(hashCode, item);
                    }
                }
                finally
                {
                    _cacheLock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Re-raises with this cache as sender instead of the engine.
        /// </summary>
        private void item_OnCacheDataChangeOccured(object sender, Enums.DependencyNotificationInfo notificationInfo)
        {
            if (OnCacheDataChangeOccured != null)
            {
                OnCacheDataChangeOccured(this, notificationInfo);
            }
        }

        /// <summary>
        /// Releases only the engine for this criteria; the connection and helper stay running.
        /// </summary>
        public void Dispose(string runtimeCriteria)
        {
            DisposeEngine(runtimeCriteria.GetHashCode());
        }

        public void Dispose()
        {
            if (_engineList != null)
            {
                foreach (KeyValuePair<int, NDbDependencyCacheEngine<TCacheItemType, TDbDependencyType>> item in _engineList)
                {
                    item.Value.Dispose();
                }
                _engineList.Clear();
            }
            // Nulling the list lets a later Get call Start again and rebuild everything.
            _engineList = null;

            if (_dbConnection != null)
            {
                _dbConnection.Close();
                _dbConnection.Dispose();
                _dbConnection = null;
            }

            // Matches the Start call made for the same connection string.
            NSingleton<StartStopDependencyHelper<TDbDependencyType>>.Instance().Stop(_connectionString);
        }

        public event CacheDataChangeOccure OnCacheDataChangeOccured;
    }
}
