/*
 * Caches the rows of one command in a dictionary keyed by the key-column values joined with "-",
 * and rebuilds it when the database dependency reports a change. The constructor calls
 * StartDbListener, which creates a fresh dependency and command, registers the command with the
 * dependency and runs ExecuteCommand to fill the cache, or leaves it empty in on-demand mode. In
 * on-demand mode Get loads a missing row by running the command again with a parameterized key
 * filter. A change notification is first passed on to subscribers, then under the write lock
 * everything is recycled and the listener restarted, which reloads the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dorlevel.Framework.Core.Cache.DbDependency.DTO;
using Dorlevel.Framework.Core.Cache.DbDependency.Helper;
using System.Data;

namespace Dorlevel.Framework.Core.Cache.DbDependency
{
    class NDbDependencyCacheEngine<TCacheItemType, TDbDependencyType> : IDisposable
        where TCacheItemType : INCacheItem, new()
        where TDbDependencyType : IDbDependency, new()
    {
        IDbConnection _dbConnection;

        IDbCommand _dbCommand;
        string _dbCommandText;

        IDbDependency _dbDependency;

        /// <summary>
        /// Replaced by a new dictionary on each ExecuteCommand and set to null by RecycleObjects.
        /// </summary>
        Dictionary<string, TCacheItemType> _cacheList;
        string[] _keyColumnNames;
        bool _onDemandCache;

        /// <summary>
        /// Guards _cacheList and the dependency and command objects between readers, on-demand
        /// loads and reloads.
        /// </summary>
        System.Threading.ReaderWriterLockSlim _cacheLock = new System.Threading.ReaderWriterLockSlim();

        internal NDbDependencyCacheEngine(IDbConnection dbConnection, string commandText, string[] keyColumnNames, bool onDemandCache)
        {
            _dbConnection = dbConnection;
            _dbCommandText = commandText;
            _keyColumnNames = keyColumnNames;
            _onDemandCache = onDemandCache;
            
            StartDbListener();
        }

        /// <summary>
        /// The upgradeable read lock allows LoadDemandItem to take the write lock from inside this
        /// call; only one thread can hold it at a time. Without on-demand mode a missing key
        /// returns default.
        /// </summary>
        public TCacheItemType Get(params string[] keys)
        {
            _cacheLock.EnterUpgradeableReadLock();
            try
            {
                if (_cacheList.ContainsKey(ToKeyValue(keys)))
                {
                    return _cacheList[ToKeyValue(keys)];
                }
                else
                {
                    if (_onDemandCache)
                        return LoadDemandItem(keys);

                    return default(TCacheItemType);
                }
            }
            finally
            {
                _cacheLock.ExitUpgradeableReadLock();
            }
        }



        /// <summary>
        /// Returns a copied list so callers can enumerate after the lock is released; the items
        /// themselves are shared with the cache.
        /// </summary>
        public IEnumerable<TCacheItemType> GetEnumerator()
        {
            _cacheLock.EnterReadLock();
            try
            {
                return _cacheList.Select(c => c.Value).ToList();
            }
            finally
            {
                _cacheLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Builds a new dependency and command each time, so on a reload it follows RecycleObjects,
        /// which has disposed the old ones.
        /// </summary>
        private void StartDbListener()
        {
            _dbDependency = new TDbDependencyType();
            _dbDependency.DataChangeOccureEvent += new DataChangeOccure(_dbDependency_DataChange);
            _dbCommand = _dbConnection.CreateCommand();
            _dbCommand.CommandText = _dbCommandText;
            _dbDependency.AddCommandDependency(_dbCommand);
            ExecuteCommand();
        }
       
        private void ExecuteCommand()
        {
            IDataReader dr = null;
            // The connection is shared with the other engines of the same cache base, so this
            // monitor keeps their Open, execute and Close steps from interleaving.
            System.Threading.Monitor.Enter(_dbConnection);
            try
            {
                _cacheList = new Dictionary<string, TCacheItemType>();
                _dbConnection.Open();
                dr = _dbCommand.ExecuteReader(CommandBehavior.CloseConnection);
                // In on-demand mode the command still runs but no rows are read; items arrive
                // later through LoadDemandItem.
                if (!_onDemandCache)
                    while (dr.Read())
                    {
                        var item = new TCacheItemType();
                        item.SetValues(dr);
                        // Uses Dictionary.Add, so two rows with the same key values throw
                        // ArgumentException and stop the load.
                        _cacheList.Add(ToKeyValue(dr), item);
                    }
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                _dbConnection.Close();
                System.Threading.Monitor.Exit(_dbConnection);
            }
        }

        private void _dbDependency_DataChange(object sender, Enums.DependencyNotificationInfo notificationInfo)
        {
            // Subscribers run before the cache is rebuilt, so reads made from their handler still
            // see the old rows.
            if (OnCacheDataChangeOccured != null)
            {
                OnCacheDataChangeOccured(this, notificationInfo);
            }

            _cacheLock.EnterWriteLock();
            try
            {
                // Dispose leaves _dependency null, so a late notification does not restart a
                // disposed engine.
                if (_dbDependency == null)
                    return;
                RecycleObjects();
                StartDbListener();
            }
            finally
            {
                _cacheLock.ExitWriteLock();
            }
        }

        private void RecycleObjects()
        {
            if (_dbDependency != null)
            {
                // Unsubscribes before disposing so the old dependency cannot trigger another
                // reload.
                _dbDependency.DataChangeOccureEvent -= new DataChangeOccure(_dbDependency_DataChange);
                _dbDependency.Dispose();
            }
            _dbDependency = null;

            if (_cacheList != null)
            {
                _cacheList.Clear();
                _cacheList = null;
            }

            if (_dbCommand != null)
            {
                _dbCommand.Dispose();
                _dbCommand = null;
            }
        }

        /// <summary>
        /// Called from Get while the upgradeable read lock is held; takes the write lock, then the
        /// connection monitor, and rechecks the cache because another caller may have loaded the
        /// item meanwhile.
        /// </summary>
        private TCacheItemType LoadDemandItem(params string[] keys)
        {
            IDataReader dr = null;

            TCacheItemType item = default(TCacheItemType);

            _cacheLock.EnterWriteLock();
            System.Threading.Monitor.Enter(_dbConnection);
            try
            {
                if (_cacheList.ContainsKey(ToKeyValue(keys)))
                {
                    return _cacheList[ToKeyValue(keys)];
                }

                _dbConnection.Open();

                _dbCommand.Parameters.Clear();
                // For "SELECT Id, Name FROM Users WHERE (Active = 1)", key column {"Id"} and keys
                // {"7"} this becomes "... WHERE (Active = 1) AND ( Id=@key0 )" with @key0 = "7";
                // the old parameters are cleared first so repeated loads don't pile them up.
                _dbCommand.CommandText = _dbCommandText + (_dbCommandText.Contains(" WHERE ") ? " AND " : " WHERE ") + ToKeyCriteria(keys);

                dr = _dbCommand.ExecuteReader(CommandBehavior.CloseConnection);

                // Only the first row is used; if none matches, default is returned and nothing is
                // cached, so the next Get for that key queries again.
                if (dr.Read())
                {
                    item = new TCacheItemType();
                    item.SetValues(dr);
                    // The key is rebuilt from the row's trimmed values, so a padded column value
                    // such as "7    " is stored under "7".
                    _cacheList.Add(ToKeyValue(dr), item);
                }

                return item;
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                _dbConnection.Close();

                System.Threading.Monitor.Exit(_dbConnection);

                _cacheLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Keys {"10","A"} give "10-A"; a null array throws KeyNotFoundException.
        /// </summary>
        private string ToKeyValue(params string[] keys)
        {
            if (keys == null)
                throw new KeyNotFoundException("Keys parameters not found");

            return String.Join("-", keys);
        }

        /// <summary>
        /// Reads the key columns in _keyColumnNames order, so callers of Get must pass their keys
        /// in that same order for the lookup to match.
        /// </summary>
        private string ToKeyValue(IDataReader dr)
        {
            List<String> values = new List<string>();

            for (int i = 0; i < _keyColumnNames.Count(); i++)
                values.Add(dr[_keyColumnNames[i]].ToString().Trim());

            return ToKeyValue(values.ToArray());
        }
        
        /// <summary>
        /// Adds one parameter per key column to _dbCommand as a side effect; keys needs at least as
        /// many entries as there are key columns, and a null key is sent as DBNull.
        /// </summary>
        private string ToKeyCriteria(params string[] keys)
        {
             if (keys == null)
                throw new KeyNotFoundException("Keys parameters not found");
                
            string criteria = String.Empty;

            for (int i = 0; i < _keyColumnNames.Count(); i++)
            {
                if (i > 0)
                    criteria = criteria + " AND ";

                string parameterName = "@key" + i;
                criteria = criteria + _keyColumnNames[i] + "=" + parameterName;

                IDbDataParameter parameter = _dbCommand.CreateParameter();
                parameter.ParameterName = parameterName;
                parameter.Value = (object)keys[i] ?? DBNull.Value;
                _dbCommand.Parameters.Add(parameter);
            }

             return String.Format("( {0} )", criteria);
        }
        
        /// <summary>
        /// Runs under the write lock so no Get or reload sees the objects half-released.
        /// </summary>
        public void Dispose()
        {
            _cacheLock.EnterWriteLock();
            try
            {
                RecycleObjects();
            }
            finally
            {
                _cacheLock.ExitWriteLock();
            }
        }

        public event CacheDataChangeOccure OnCacheDataChangeOccured;
    }
}
