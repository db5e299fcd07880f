#region

using System;
using Dorlevel.Framework.Core.Cache.AppFabric;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Exceptions;

#endregion

namespace Dorlevel.Framework.Core.Cache
{
    /// <summary>
    /// Holds the process-wide cache provider and the region names callers pass to it.
    /// </summary>
    public static class NCache
    {
        public const string METADATA_REGION = "DorlevelMetadata";
        public const string USER_RIGHTS_REGION = "DorlevelUserRights";

        private static readonly ICacheProvider _cache;

        /// <summary>
        /// Aplication current cache provider
        /// </summary>
        public static ICacheProvider Current
        {
            get
            {
                return _cache;
            }
        }

        /// <summary>
        /// Runs once, on first access to NCache, so the provider chosen here stays fixed for the
        /// process. NAppConfiguration.Configure has to run before that first access.
        /// </summary>
        static NCache()
        {
            // Cache is null until NAppConfiguration.Configure has run. In that case the in-process
            // SingleCacheProvider is used.
            if (NAppConfiguration.Cache != null)
            {
                switch (NAppConfiguration.Cache.CacheType)
                {
                    case CacheType.Custom:
                        if (String.IsNullOrEmpty(NAppConfiguration.Cache.CustomCacheProvider))
                            throw new CacheException("Custom cache provider is not specified");
                        // Type.GetType needs an assembly-qualified name unless the type lives in
                        // the calling assembly or mscorlib.
                        var type = Type.GetType(NAppConfiguration.Cache.CustomCacheProvider);
                        if (type == null)
                            throw new CacheException(String.Format("Custom cache provider '{0}' not found",
                                                                   NAppConfiguration.Cache.CustomCacheProvider));
                        _cache = Activator.CreateInstance(type) as ICacheProvider;
                        break;
                    case CacheType.AppFabric:
                        _cache = new AppFabricCacheProvider();
                        break;
                    case CacheType.Single:
                        _cache = new SingleCacheProvider();
                        break;
                }
            }
            else
            {
                _cache = new SingleCacheProvider();
            }
        }
    }
}
