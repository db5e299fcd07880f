using Dorlevel.Framework.Utils.Extensions;
using NHibernate.Proxy.DynamicProxy;
using System;
using System.Collections.Concurrent;

namespace Dorlevel.Framework.Core.Proxy
{
  public static class NProxyCache
  {
    private static readonly ConcurrentDictionary<ProxyCacheEntry, Type> Cache = new ConcurrentDictionary<ProxyCacheEntry, Type>();
    private static readonly ConcurrentDictionary<int, Type> ReverseCache = new ConcurrentDictionary<int, Type>();

    /// <summary>
    /// A null base type reports not cached instead of throwing.
    /// </summary>
    public static bool Contains(Type baseType, params Type[] baseInterfaces)
    {
      if (baseType == null)
      {
        return false;
      }
      var entry = new ProxyCacheEntry(baseType, baseInterfaces);
      return Cache.ContainsKey(entry);
    }

    public static Type GetProxyType(Type baseType, params Type[] baseInterfaces)
    {
      var entry = new ProxyCacheEntry(baseType, baseInterfaces);
      // The indexer throws KeyNotFoundException for an uncached entry, so check Contains first.
      return Cache[entry];
    }

    public static void StoreProxyType(Type result, Type baseType, params Type[] baseInterfaces)
    {
      var entry = new ProxyCacheEntry(baseType, baseInterfaces);

      // TryAdd keeps the first type stored for an entry; later stores for the same entry are
      // ignored.
      Cache.TryAdd(entry, result);
    }

    public static Type GetRealType(Type proxyType)
    {
      // Keyed by the proxy type's hash code; an unknown type yields null.
      int hashCode = proxyType.GetHashCode();
      Type result = null;
      ReverseCache.TryGetValue(hashCode, out result);
      return result;
    }

    public static void SetRealType(Type proxyType, Type realType)
    {
      int hashCode = proxyType.GetHashCode();
      ReverseCache.TryAdd(hashCode, realType);
    }
  }
}
