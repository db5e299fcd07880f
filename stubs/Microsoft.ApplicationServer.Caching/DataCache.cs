// Stand-in for the AppFabric caching client (no AppFabric cache cluster here): a named cache kept in this process, with item timeouts.
using System;
using System.Collections.Generic;

namespace Microsoft.ApplicationServer.Caching
{
    public class DataCacheFactoryConfiguration
    {
    }

    public class DataCacheException : Exception
    {
        public DataCacheException(string message) : base(message) { }
    }

    public class DataCacheFactory
    {
        private static readonly Dictionary<string, DataCache> Caches = new Dictionary<string, DataCache>();

        public DataCacheFactory(DataCacheFactoryConfiguration configuration)
        {
        }

        public DataCache GetCache(string cacheName)
        {
            lock (Caches)
            {
                DataCache cache;
                if (!Caches.TryGetValue(cacheName, out cache))
                    Caches[cacheName] = cache = new DataCache();
                return cache;
            }
        }
    }

    public class DataCache
    {
        private sealed class Item
        {
            internal object Value;
            internal DateTime? Expires;
        }

        private readonly Dictionary<string, Item> _items = new Dictionary<string, Item>();

        internal DataCache()
        {
        }

        public void Add(string key, object value)
        {
            Add(key, value, null);
        }

        public void Add(string key, object value, TimeSpan timeout)
        {
            Add(key, value, (TimeSpan?)timeout);
        }

        private void Add(string key, object value, TimeSpan? timeout)
        {
            lock (_items)
            {
                if (Find(key) != null)
                    throw new DataCacheException("An object with the key '" + key + "' is already in the cache");
                Put(key, value, timeout);
            }
        }

        public void Put(string key, object value)
        {
            Put(key, value, null);
        }

        public void Put(string key, object value, TimeSpan timeout)
        {
            Put(key, value, (TimeSpan?)timeout);
        }

        private void Put(string key, object value, TimeSpan? timeout)
        {
            lock (_items)
                _items[key] = new Item { Value = value, Expires = timeout.HasValue ? DateTime.UtcNow + timeout.Value : (DateTime?)null };
        }

        public object Get(string key)
        {
            lock (_items)
            {
                Item item = Find(key);
                return item == null ? null : item.Value;
            }
        }

        public void ResetObjectTimeout(string key, TimeSpan newTimeout)
        {
            lock (_items)
            {
                Item item = Find(key);
                if (item == null)
                    throw new DataCacheException("No object with the key '" + key + "' is in the cache");
                item.Expires = DateTime.UtcNow + newTimeout;
            }
        }

        public bool Remove(string key)
        {
            lock (_items)
                return Find(key) != null && _items.Remove(key);
        }

        private Item Find(string key)
        {
            Item item;
            if (!_items.TryGetValue(key, out item))
                return null;
            if (item.Expires.HasValue && item.Expires.Value <= DateTime.UtcNow)
            {
                _items.Remove(key);
                return null;
            }
            return item;
        }
    }
}
