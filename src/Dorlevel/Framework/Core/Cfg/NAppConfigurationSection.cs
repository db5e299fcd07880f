/*
 * Maps the application's custom configuration section onto typed properties. Each of the six child
 * elements (cache, session, authorization, authentication, providers, nds) is declared by a
 * ConfigurationProperty attribute and read or written through the base indexer under the same
 * name. NAppConfiguration takes an instance of this section and wraps each element in its own
 * accessor.
 */
#region

using System.Configuration;
using Dorlevel.Framework.Core.Application.Providers;

#endregion

namespace Dorlevel.Framework.Core.Cfg
{
    /// <summary>
    /// Section model of configuration. 
    /// </summary>
    public class NAppConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("cache")]
        public CacheConfigurationElement Cache
        {
            // The indexer key must equal the attribute's name for the lookup to reach the declared
            // property.
            get { return (CacheConfigurationElement)this["cache"]; }
            set { this["cache"] = value; }
        }

        [ConfigurationProperty("session")]
        public SessionConfigurationElement Session
        {
            get
            {
                return (SessionConfigurationElement)this["session"];
            }
            set
            {
                this["session"] = value;
            }
        }

        /// <summary>
        /// The property is spelled Auhorization while the XML element is 'authorization';
        /// NAppConfiguration reads it under the property name.
        /// </summary>
        [ConfigurationProperty("authorization")]
        public AuthorizationConfigurationElement Auhorization
        {
            get
            {
                return (AuthorizationConfigurationElement)this["authorization"];
            }
            set
            {
                this["authorization"] = value;
            }
        }

        [ConfigurationProperty("authentication")]
        public AuthenticationConfigurationElement Authentication
        {
            get
            {
                return (AuthenticationConfigurationElement)this["authentication"];
            }
            set
            {
                this["authentication"] = value;
            }
        }

        [ConfigurationProperty("providers")]
        public ProvidersConfigurationElement Providers
        {
            get
            {
                return (ProvidersConfigurationElement)this["providers"];
            }
            set
            {
                this["providers"] = value;
            }
        }

        [ConfigurationProperty("nds")]
        public NDSConfigurationElement NDS
        {
            get
            {
                return (NDSConfigurationElement)this["nds"];
            }
            set
            {
                this["nds"] = value;
            }
        }
    }
}
