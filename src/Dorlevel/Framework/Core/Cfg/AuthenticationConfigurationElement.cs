#region

using System.Configuration;

#endregion

namespace Dorlevel.Framework.Core.Cfg
{
    /// <summary>
    /// Maps the authenticationProvider attribute. Callers read it through
    /// NAppConfiguration.Authentication.AuthenticationProvider.
    /// </summary>
    public class AuthenticationConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("authenticationProvider")]
        public string AuthenticationProvider
        {
            get { return (string)this["authenticationProvider"]; }
            set { this["authenticationProvider"] = value; }
        }
    }
}
