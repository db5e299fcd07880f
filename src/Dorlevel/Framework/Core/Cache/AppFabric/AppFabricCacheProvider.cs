using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ApplicationServer.Caching;


namespace Dorlevel.Framework.Core.Cache.AppFabric
{
    /// <summary>
    /// AppFabric Cache Provider
    /// </summary>
    public class AppFabricCacheProvider : ICacheProvider
    {
        /// <summary>
        /// The factory is kept in a field for as long as the provider, since the cache handle is
        /// obtained from it.
        /// </summary>
        DataCacheFactory _factory;
        DataCache _cache;

        internal AppFabricCacheProvider()
        {
            // Default configuration; the named cache "Dorlevel" must already exist on the cache
            // cluster.
            var conf = new DataCacheFactoryConfiguration();

            _factory = new DataCacheFactory(conf);
            _cache = _factory.GetCache("Dorlevel");
        }

        #region ICacheProvider Members        
        
        /// <summary>
        /// Adds the given object with the given key to the cache. Default Expiration is 10 Minutes and Expiration Type is Default
        /// </summary>
        /// <param name="key">the key to use</param>
        /// <param name="value">the object to add</param>
        public void Add(string key, object value)
        {
            Add(key, value, TimeSpan.FromMinutes(10), ExpirationType.Default);
        }

        /// <summary>
        /// Adds the given object with the given key to the cache.
        /// </summary>
        /// <param name="key">the key to use</param>
        /// <param name="value">the object to add</param>
        /// <param name="timeout">sliding expiration timeout for item</param>
        public void Add(string key, object value,TimeSpan timeout)
        {
            Add(key, value,timeout,ExpirationType.Sliding);
        }

        /// <summary>
        /// Adds the given object with the given key to the cache.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="expirationType"></param>
        public void Add(string key, object value, TimeSpan timeout,ExpirationType expirationType)
        {
            // Items are wrapped so that Get can read back the expiration type and timeout and
            // refresh sliding items.
            AppFabricCacheObject cacheObject = new AppFabricCacheObject();
            cacheObject.Data = value;
            cacheObject.Timeout = timeout;
            cacheObject.ExpirationType = expirationType;

            // For Default, the timeout is kept only on the wrapper and the cache applies its own
            // expiry.
            if (expirationType == ExpirationType.Default)
                _cache.Add(key, cacheObject);
            else
                _cache.Add(key, cacheObject, timeout);
        }

        /// <summary>
        /// Gets an object from cache that was saved with the given key.
        /// </summary>
        /// <param name="key">the key to use for retrieving the object from cache</param>
        /// <returns>the cached object or null if not found</returns>
        public object Get(string key)
        {
            object cachedItem = _cache.Get(key);
            AppFabricCacheObject cacheObject = cachedItem as AppFabricCacheObject;

            // Values stored through the two- or three-argument Put are not wrapped and are
            // returned as stored, without refresh.
            if (cacheObject != null)
            {
                //If it is sliding expire, refresh it.
                if (cacheObject.ExpirationType == ExpirationType.Sliding && cacheObject.Timeout != TimeSpan.Zero)
                {
                    // Sliding expiry comes from this reset: each read restarts the item's lifetime
                    // at Timeout.
                    _cache.ResetObjectTimeout(key, cacheObject.Timeout);
                }

                return cacheObject.Data;
            }
            else
                return cachedItem;
        }

        /// <summary>
        /// Gets an object as type T from cache that was saved with the given key and type.
        /// </summary>
        /// <typeparam name="T">the type of the object</typeparam>
        /// <param name="key">assign name for an object to get from cache</param>
        /// <returns>Returns the cached object</returns>
        public T Get<T>(string key)
        {
            // A missing key gives null, which casts to null for reference types but throws for
            // value types.
            return (T)Get(key);
        }

        /// <summary>
        /// An override to overwrite the cache object that exists with the new value.
        /// </summary>
        /// <param name="key">the key to use</param>
        /// <param name="value">the object to put</param>
        public void Put(string key, object value)
        {
            _cache.Put(key, value);
        }

        /// <summary>
        /// Stored unwrapped, so Get never slides this item even though it has a timeout.
        /// </summary>
        public void Put(string key, object value, System.TimeSpan timeout)
        {
            _cache.Put(key, value, timeout);
        }

        /// <summary>
        /// Same wrapping as Add, but overwrites an existing key instead of adding.
        /// </summary>
        public void Put(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            AppFabricCacheObject cacheObject = new AppFabricCacheObject();
            cacheObject.Data = value;
            cacheObject.Timeout = timeout;
            cacheObject.ExpirationType = expirationType;

            if (expirationType == ExpirationType.Default)
                _cache.Put(key, cacheObject);
            else
                _cache.Put(key, cacheObject, timeout);
        }

        /// <summary>
        /// Remove the specified object from cache.
        /// </summary>
        /// <param name="key">the key of the object to remove</param>
        /// <returns>whether the delete was successful</returns>
        public bool Remove(string key)
        {
            return _cache.Remove(key);
        }
        #endregion
    }

    sealed class AppFabricCacheObject
    {
        internal object Data { get; set; }

        internal ExpirationType ExpirationType { get; set; }

        internal System.TimeSpan Timeout { get; set; }
    }
}
