using Dorlevel.Framework.Core.Cache;
using System;
using System.Web;
using System.Web.Caching;

namespace Dorlevel.HR.Lib.Caching
{
    /// <summary>
    /// ICacheProvider over the ASP.NET HttpContext.Current.Cache. Without a current HTTP request,
    /// HttpContext.Current is null and every member throws NullReferenceException.
    /// </summary>
    public class HttpCacheProvider : ICacheProvider
    {
        private const int DefaultExpirationTimeMinute = 10;

        #region ICacheProvider implementation

        /// <summary>
        /// The Add overloads use Cache.Add, which keeps an existing entry under the same key. The
        /// Put overloads use Insert, which replaces it.
        /// </summary>
        public void Add(string key, object value)
        {
            // Sliding expiry: the entry is removed after 10 minutes without access.
            HttpContext.Current.Cache.Add(
                key,
                value,
                null,
                System.Web.Caching.Cache.NoAbsoluteExpiration,
                TimeSpan.FromMinutes(DefaultExpirationTimeMinute),
                CacheItemPriority.Normal,
                null
            );
        }

        public void Add(string key, object value, TimeSpan timeout)
        {
            HttpContext.Current.Cache.Add(
                key,
                value,
                null,
                System.Web.Caching.Cache.NoAbsoluteExpiration,
                timeout,
                CacheItemPriority.Normal,
                null
            );
        }

        public void Add(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            if(expirationType == ExpirationType.Absolute)
            {
                // Absolute expiry in server local time: an entry stored at time t with a 10-minute
                // timeout expires at t+10 min, whether or not it is read.
                HttpContext.Current.Cache.Add(
                    key,
                    value,
                    null,
                    DateTime.Now.Add(timeout),
                    System.Web.Caching.Cache.NoSlidingExpiration,
                    CacheItemPriority.Normal,
                    null
                );

                return;
            }

            // Any expiration type other than Absolute falls back to sliding expiry.
            HttpContext.Current.Cache.Add(
                key,
                value,
                null,
                System.Web.Caching.Cache.NoAbsoluteExpiration,
                timeout,
                CacheItemPriority.Normal,
                null
            );
        }

        public object Get(string key)
        {
            return HttpContext.Current.Cache.Get(key);
        }

        public T Get<T>(string key)
        {
            // A stored value of another type throws InvalidCastException. A missing key yields
            // null for reference types and throws NullReferenceException for value types.
            return (T) Get(key);
        }

        public void Put(string key, object value)
        {
            HttpContext.Current.Cache.Insert(
                key,
                value,
                null,
                System.Web.Caching.Cache.NoAbsoluteExpiration,
                TimeSpan.FromMinutes(DefaultExpirationTimeMinute),
                CacheItemPriority.Normal,
                null
            );
        }

        public void Put(string key, object value, TimeSpan timeout)
        {
            HttpContext.Current.Cache.Insert(
                key,
                value,
                null,
                System.Web.Caching.Cache.NoAbsoluteExpiration,
                timeout,
                CacheItemPriority.Normal,
                null
            );
        }

        public void Put(string key, object value, TimeSpan timeout, ExpirationType expirationType)
        {
            if (expirationType == ExpirationType.Absolute)
            {
                HttpContext.Current.Cache.Insert(
                    key,
                    value,
                    null,
                    DateTime.Now.Add(timeout),
                    System.Web.Caching.Cache.NoSlidingExpiration,
                    CacheItemPriority.Normal,
                    null
                );

                return;
            }

            HttpContext.Current.Cache.Insert(
                key,
                value,
                null,
                System.Web.Caching.Cache.NoAbsoluteExpiration,
                timeout,
                CacheItemPriority.Normal,
                null
            );
        }

        public bool Remove(string key)
        {
            // Returns true whether or not the key existed.
            HttpContext.Current.Cache.Remove(key);

            return true;
        }

        #endregion ICacheProvider implementation
    }
}
