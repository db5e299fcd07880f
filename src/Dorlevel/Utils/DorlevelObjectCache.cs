using System;
using System.Runtime.Caching;

namespace Dorlevel.Utils
{
    /// <summary>
    /// Süreli bellek içi önbellek (süre dakika cinsinden)
    /// </summary>
    public class DorlevelObjectCache
    {
        private static readonly DorlevelObjectCache instance = new DorlevelObjectCache();
        private readonly MemoryCache cache = new MemoryCache("DorlevelObjectCache");

        public static DorlevelObjectCache Instance
        {
            get { return instance; }
        }

        public void Add(string key, object value, int minutes)
        {
            cache.Set(key, value, DateTimeOffset.Now.AddMinutes(minutes));
        }

        public bool Contains(string key)
        {
            return cache.Contains(key);
        }

        public T Get<T>(string key)
        {
            var value = cache.Get(key);
            return value is T ? (T)value : default(T);
        }

        public void Remove(string key)
        {
            cache.Remove(key);
        }
    }
}
