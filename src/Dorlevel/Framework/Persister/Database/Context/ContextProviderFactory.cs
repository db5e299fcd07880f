using System;
using System.Collections.Generic;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Exceptions;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Persister.Database.Ado;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Diagnostics.Tracing;

namespace Dorlevel.Framework.Persister.Database.Context
{
  /// <summary>
  /// Caches one provider per context level for the life of the process, and every caller shares it.
  /// </summary>
  public static class ContextProviderFactory
  {
    private static Dictionary<NContextLevel, IDbContextProvider> _cachedProviders;
    private static object mutex;

    static ContextProviderFactory()
    {
      mutex = new object();
      _cachedProviders = new Dictionary<NContextLevel, IDbContextProvider>();
    }

    /// <summary>
    /// Creates a new instance on every call without caching. The type needs a public parameterless
    /// constructor. An unknown name makes Type.GetType return null, IsAssignableFrom return false,
    /// and the method return null.
    /// </summary>
    public static IDbContextProvider GetProvider(string typeName)
    {
      Type providertype = Type.GetType(typeName);
      if (typeof(IDbContextProvider).IsAssignableFrom(providertype))
      {
        return Activator.CreateInstance(providertype) as IDbContextProvider;
      }

      return null;
    }

    public static IDbContextProvider GetProvider(NContextLevel contextLevel)
    {
      if (_cachedProviders.ContainsKey(contextLevel))
      {
        return _cachedProviders[contextLevel];
      }

      IDbContextProvider dbProvider = null;

      // The lookup is repeated under the lock so two threads missing the cache together do not
      // both Add, which would throw on the duplicate key.
      lock (mutex)
      {
        if (_cachedProviders.TryGetValue(contextLevel, out dbProvider))
        {
          return dbProvider;
        }

        switch (contextLevel)
        {
          // Every level, known or not, falls through to SingleContextProvider.
          case NContextLevel.Single:
          default:
            dbProvider = new SingleContextProvider();
            break;
        }

        NTrace.Instance().Verbose(String.Format("Returning Context provider class : {0} ", dbProvider.GetType().Name));
        _cachedProviders.Add(contextLevel, dbProvider);
      }

      return dbProvider;
    }
  }
}
