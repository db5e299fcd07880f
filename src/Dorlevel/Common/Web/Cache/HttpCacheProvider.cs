using System;
using System.Web;
using System.Web.Caching;
using Dorlevel.Framework.Core.Cache;

namespace Dorlevel.Common.Web.Cache
{
    /// <summary>
    /// Wraps the ASP.NET cache of the current request, so every member needs HttpContext.Current to
    /// be set.
    /// </summary>
    public class HttpCacheProvider : ICacheProvider
    {
        #region ICacheProvider Members

        /// <summary>
        /// Cache.Add leaves an existing entry for the key in place, while Put uses Insert and
        /// replaces it. Without a timeout, entries slide for 10 minutes.
        /// </summary>
        public void Add(string key, object value)
        {
            HttpContext.Current.Cache.Add(key, value, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(10), CacheItemPriority.Normal, null);
        }

        public void Add(string key, object value, TimeSpan timeout)
        {
            HttpContext.Current.Cache.Add(key, value, null, System.Web.Caching.Cache.NoAbsoluteExpiration, timeout, CacheItemPriority.Normal, null);
        }

        public void Add(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            if (expirationType == ExpirationType.Absolute)
            {
                // Absolute expiry counts from now and ignores reads: a 5 minute timeout set at
                // 12:00 ends at 12:05 however often the item is read.
                HttpContext.Current.Cache.Add(key, value, null, DateTime.Now.Add(timeout), System.Web.Caching.Cache.NoSlidingExpiration, CacheItemPriority.Normal, null);
            }
            else
            {              
                HttpContext.Current.Cache.Add(key, value, null, System.Web.Caching.Cache.NoAbsoluteExpiration, timeout, CacheItemPriority.Normal, null);
            }
        }

        public object Get(string key)
        {
            return HttpContext.Current.Cache.Get(key);
        }

        public T Get<T>(string key)
        {
            // A stored value of another type throws InvalidCastException. A missing key yields
            // null, and for a value type T the unboxing cast throws.
            return (T)Get(key);
        }

        public void Put(string key, object value)
        {
            HttpContext.Current.Cache.Insert(key, value, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(10), CacheItemPriority.Normal, null);
        }

        public void Put(string key, object value, TimeSpan timeout)
        {
            HttpContext.Current.Cache.Insert(key, value, null, System.Web.Caching.Cache.NoAbsoluteExpiration, timeout, CacheItemPriority.Normal, null);
        }

        public void Put(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            if (expirationType == ExpirationType.Absolute)
            {
                HttpContext.Current.Cache.Insert(key, value, null, DateTime.Now.Add(timeout), System.Web.Caching.Cache.NoSlidingExpiration, CacheItemPriority.Normal, null);
            }
            else
            {
                HttpContext.Current.Cache.Insert(key, value, null, System.Web.Caching.Cache.NoAbsoluteExpiration, timeout, CacheItemPriority.Normal, null);
            }
        }

        /// <summary>
        /// Returns true whether or not the key was present.
        /// </summary>
        public bool Remove(string key)
        {
            HttpContext.Current.Cache.Remove(key);
            return true;
        }

        #endregion
    }
}
