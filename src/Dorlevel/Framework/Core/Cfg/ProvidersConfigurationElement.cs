#region

using System.Configuration;

#endregion

namespace Dorlevel.Framework.Core.Cfg
{
    /// <summary>
    /// Wrapped by NAppConfiguration.ProviderConfiguration, whose ProviderFactory returns null when
    /// this element is absent.
    /// </summary>
    public class ProvidersConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("applicationProviderFactory")]
        public string ApplicationProviderFactory
        {
            get { return (string)this["applicationProviderFactory"]; }
            set { this["applicationProviderFactory"] = value; }
        }
    }
}
