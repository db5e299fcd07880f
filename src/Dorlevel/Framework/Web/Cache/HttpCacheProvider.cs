/*
 * Provides the cache interface on top of the ASP.NET application cache, and keeps reflected
 * property lists for the length of one request in HttpContext.Items. Every member goes through
 * HttpContext.Current, so it needs an active request. The Add methods call Cache.Add, which leaves
 * an existing entry in place. The Put methods call Cache.Insert, which replaces it. Both default
 * to a ten-minute sliding expiration.
 */
using System;
using System.Web.Caching;
using Dorlevel.Framework.Core.Cache;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.Cache
{
    [Obsolete("Dorlevel.Common.Web içerisindeki provider'ları kullanınız. Buradaki sınıflar silinecektir. ")]
    public class HttpCacheProvider : ICacheProvider
    {
        public void Add(string key, object value)
        {
            // With a sliding expiration, each read within ten minutes moves eviction another ten
            // minutes later.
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
                // Absolute mode fixes the deadline from local time: with a five-minute timeout, an
                // item added at time t expires at t plus five minutes however often it is read.
                // Any other expiration type falls through to sliding.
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
            // A missing key gives null, which the cast passes through for reference and nullable
            // types.
            return (T) Get(key);
        }

        public void Put(string key, object value)
        {
            // Insert overwrites an existing entry, unlike Cache.Add in the Add methods.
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

        public bool Remove(string key)
        {
            HttpContext.Current.Cache.Remove(key);
            // Returns true whether or not the key existed.
            return true;
        }

    }

    /// <summary>
    /// Lists are built at most once per request and are dropped with the request's Items
    /// collection.
    /// </summary>
    public class HttpCtxItemProvider
    {
        public static List<PropertyInfo> GetTypePropInfos<T>()
        {
            return GetTypePropInfos(typeof(T));
        }

        public static List<PropertyInfo> GetCustomAtrPropInfos<T>(Type customAtrType)
        {
            return GetCustomAtrPropInfos<T>(GetTypePropInfos<T>(), customAtrType);
        }

        public static List<PropertyInfo> GetCustomAtrPropInfos<T>(List<PropertyInfo> propInfos, Type customAtrType)
        {
            return GetCustomAtrPropInfos(propInfos, typeof (T), customAtrType);
        }

        public static List<PropertyInfo> GetTypePropInfos(Type type)
        {
            // The assembly-qualified name keeps types with the same name from different assemblies
            // apart.
            string key = string.Format("PI_{0}", type.AssemblyQualifiedName);
            if (HttpContext.Current.Items[key].NotAssigned())
            {
                HttpContext.Current.Items[key] = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).ToList();
            }

            // Every caller in the request gets the same list instance, so changes to it show up in
            // later calls.
            return (List<PropertyInfo>)HttpContext.Current.Items[key];
        }

        public static List<PropertyInfo> GetCustomAtrPropInfos(Type objectType, Type customAtrType)
        {
            return GetCustomAtrPropInfos(GetTypePropInfos(objectType), objectType, customAtrType);
        }

        public static List<PropertyInfo> GetCustomAtrPropInfos(List<PropertyInfo> propInfos, Type objectType, Type customAtrType)
        {
            // The key ignores propInfos: the passed list is filtered only on the first call for
            // this attribute name and type, and later calls return the stored result.
            string key = string.Format("PICA_{0}_{1}", customAtrType.Name, objectType.AssemblyQualifiedName);
            if (HttpContext.Current.Items[key].NotAssigned())
            {
                // Keeps only enum-typed properties that carry customAtrType, counting inherited
                // attributes.
                HttpContext.Current.Items[key] = propInfos.Where(pi => pi.PropertyType.IsEnum && pi.GetCustomAttributes(customAtrType, true).Count() > 0).ToList(); ;
            }

            return (List<PropertyInfo>)HttpContext.Current.Items[key];
        }
    }
}
