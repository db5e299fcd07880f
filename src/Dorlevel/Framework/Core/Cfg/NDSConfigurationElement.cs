#region

using System.Configuration;

#endregion

namespace Dorlevel.Framework.Core.Cfg
{
    /// <summary>
    /// useNds defaults to false. When it is true, ndsProvider must name a type implementing
    /// INDSProvider, or NDS initialization throws NDSException.
    /// </summary>
    public class NDSConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("useNds", DefaultValue = false)]
        public bool UseNDS
        {
            get { return (bool)this["useNds"]; }
            set { this["useNds"] = value; }
        }

        [ConfigurationProperty("ndsProvider")]
        public string NDSProvider
        {
            get { return (string)this["ndsProvider"]; }
            set { this["ndsProvider"] = value; }
        }
    }
}
