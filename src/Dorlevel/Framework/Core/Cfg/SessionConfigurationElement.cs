#region

using System.Configuration;

#endregion

namespace Dorlevel.Framework.Core.Cfg
{
    public class SessionConfigurationElement : ConfigurationElement
    {
        /// <summary>
        /// The default is Custom, so leaving out contextType still requires customProvider.
        /// Otherwise CreateSessionProvider throws ApplicationConfigurationException.
        /// </summary>
        [ConfigurationProperty("contextType", DefaultValue = ContextType.Custom)]
        public ContextType ContextType
        {
            get { return (ContextType)this["contextType"]; }
            set { this["contextType"] = value; }
        }

        [ConfigurationProperty("customProvider")]
        public string CustomProvider
        {
            get { return (string)this["customProvider"]; }
            set { this["customProvider"] = value; }
        }
    }
}
