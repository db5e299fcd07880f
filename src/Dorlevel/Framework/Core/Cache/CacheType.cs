using System;

namespace Dorlevel.Framework.Core.Cache
{
    /// <summary>
    /// Use this for web cache
    /// </summary>
    public enum CacheType
    {
        /// <summary>
        /// Use single machine auto arranged local cache
        /// </summary>
        Single,

        /// <summary>
        /// Use Windows AppFabric Cache
        /// </summary>
        AppFabric,

        /// <summary>
        /// Use custom provides
        /// </summary>
        Custom
    }
}
