/*
 * Provides the cache interface over a dictionary owned by each instance, with no expiry: timeout
 * and expiration-type arguments are accepted and ignored. Add keeps an existing value, Put
 * overwrites it, and only Remove takes entries out.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.Cache
{
    public class SingleCacheProvider : ICacheProvider
    {
        /// <summary>
        /// Lives as long as the provider instance, and a null key makes the dictionary throw
        /// ArgumentNullException.
        /// </summary>
        private Dictionary<String, Object> _cacheDict = new Dictionary<string, object>();
        public void Add(string key, object value)
        {
            if (!_cacheDict.ContainsKey(key))
                _cacheDict.Add(key, value);
        }

        public void Add(string key, object value, TimeSpan timeout)
        {
            if (!_cacheDict.ContainsKey(key))
                _cacheDict.Add(key, value);
        }

        public void Add(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            if (!_cacheDict.ContainsKey(key))
                _cacheDict.Add(key, value);
        }

        public object Get(string key)
        {
            // A missing key gives null instead of the KeyNotFoundException the indexer would
            // throw.
            return _cacheDict.ContainsKey(key) ? _cacheDict[key] : null;
        }

        public T Get<T>(string key)
        {
            return (T)Get(key);
        }

        public void Put(string key, object value)
        {
            // The indexer setter adds or replaces, so Put never fails on an existing key.
            _cacheDict[key] = value;
        }

        public void Put(string key, object value, TimeSpan timeout)
        {
            _cacheDict[key] = value;
        }

        public void Put(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            _cacheDict[key] = value;
        }

        public bool Remove(string key)
        {
            if (_cacheDict.ContainsKey(key))
                _cacheDict.Remove(key);

            // Returns true even when the key was absent.
            return true;
        }
    }
}
