#region

using System;
using System.Collections.Concurrent;

#endregion

namespace Dorlevel.Framework.Core.Cache
{
    /// <summary>
    /// SingleCacheProvider
    /// ConcurrentDictionary based cache provider for non-web and desktop users
    /// This is not web cache, 
    /// </summary>
    public class SingleCacheProvider : ICacheProvider
    {
        /// <summary>
        /// In-process store only. Entries never expire, because every overload ignores timeout and
        /// expirationType.
        /// </summary>
        private ConcurrentDictionary<string, object> _cache = new ConcurrentDictionary<string, object>();

        /// <summary>
        /// Overwrites an existing key, so Add behaves like Put.
        /// </summary>
        public void Add(string key, object value)
        {
            _cache.AddOrUpdate(key, value, (k, existingValue) => value);
        }

        public void Add(string key, object value, TimeSpan timeout)
        {
            _cache.AddOrUpdate(key, value, (k, existingValue) => value);
        }

        public void Add(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            _cache.AddOrUpdate(key, value, (k, existingValue) => value);
        }

        /// <summary>
        /// Returns null for a missing key, so a stored null and an absent key look the same.
        /// </summary>
        public object Get(string key)
        {
            if (_cache.ContainsKey(key))
            {
                return _cache[key];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A missing key gives null. Casting that to a value type T throws NullReferenceException,
        /// e.g. Get&lt;int&gt;("absent").
        /// </summary>
        public T Get<T>(string key)
        {
            return (T)Get(key);
        }

        public void Put(string key, object value)
        {
            _cache[key] = value;
        }

        public void Put(string key, object value, TimeSpan timeout)
        {
            _cache[key] = value;
        }

        public void Put(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            _cache[key] = value;
        }

        /// <summary>
        /// Returns false only when the key is not present at the check.
        /// </summary>
        public bool Remove(string key)
        {
            if (_cache.ContainsKey(key))
            {
                object eDummy = null;
                _cache.TryRemove(key, out eDummy);
                return true;
            }
            return false;
        }
    }
}
