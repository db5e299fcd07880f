#region

using System.Configuration;

#endregion

namespace Dorlevel.Framework.Core.Cfg
{
    /// <summary>
    /// isActive defaults to false, so authorization stays off unless the attribute is set
    /// explicitly.
    /// </summary>
    public class AuthorizationConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("isActive", DefaultValue = false)]
        public bool IsActive
        {
            get { return (bool)this["isActive"]; }
            set { this["isActive"] = value; }
        }

        [ConfigurationProperty("customProvider")]
        public string CustomProvider
        {
            get { return (string)this["customProvider"]; }
            set { this["customProvider"] = value; }
        }
    }
}
