#region

using System.Configuration;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Cfg;

#endregion

namespace Dorlevel.Framework.Core.Cfg
{
    /// <summary>
    /// When no cache element is supplied, CacheConfiguration substitutes the Single cache type with
    /// CacheMenu true.
    /// </summary>
    public class CacheConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("cacheType", IsRequired = true)]
        public CacheType CacheType
        {
            get { return (CacheType)this["cacheType"]; }
            set { this["cacheType"] = value; }
        }

        /// <summary>
        /// Type name that NCache loads through Type.GetType when cacheType is Custom.
        /// </summary>
        [ConfigurationProperty("customProvider")]
        public string CustomProvider
        {
            get { return (string)this["customProvider"]; }
            set { this["customProvider"] = value; }
        }

        [ConfigurationProperty("cacheMenu")]
        public bool CacheMenu
        {
            get { return (bool)this["cacheMenu"]; }
            set { this["cacheMenu"] = value; }
        }
    }
}
