using System.Configuration;

namespace Dorlevel.Framework.Web.Configuration
{
    /// <summary>
    /// Root section. None of its five child elements is marked required; required attributes are
    /// declared inside each element.
    /// </summary>
    public class NWebConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("dorlevelApp")]
        public ApplicationElement DorlevelApp
        {
            get { return base["dorlevelApp"] as ApplicationElement; }
            set { base["dorlevelApp"] = value; }
        }

        [ConfigurationProperty("mvc")]
        public MVCElement Mvc
        {
            get { return base["mvc"] as MVCElement; }
            set { base["mvc"] = value; }
        }

        [ConfigurationProperty("security")]
        public SecurityElement Security
        {
            get { return base["security"] as SecurityElement; }
            set { base["security"] = value; }
        }

        [ConfigurationProperty("reporting")]
        public ReportingElement Reporting
        {
            get { return base["reporting"] as ReportingElement; }
            set { base["reporting"] = value; }
        }

        [ConfigurationProperty("authentication")]
        public AuthenticationElement Authentication
        {
            get { return base["authentication"] as AuthenticationElement; }
            set { base["authentication"] = value; }
        }
    } 

    /// <summary>
    /// The manager class is given only by name as a string. Nothing here checks that the name
    /// resolves to a type.
    /// </summary>
    public class ReportingElement : ConfigurationElement
    {
        [ConfigurationProperty("reportManagerClass")]
        public string ReportManagerClass
        {
            get { return (string)base["reportManagerClass"]; }
            set { base["reportManagerClass"] = value; }
        }
    } 

    /// <summary>
    /// Both settings read as None when their attribute is absent.
    /// </summary>
    public class SecurityElement : ConfigurationElement
    {
        [ConfigurationProperty("authorization", DefaultValue = AuthorizationType.None)]
        public AuthorizationType Authorization
        {
            get { return (AuthorizationType)base["authorization"]; }
            set { base["authorization"] = value; }
        }

        [ConfigurationProperty("menuAuthorization", DefaultValue = MenuAuthorization.None)]
        public MenuAuthorization MenuAuthorization
        {
            get { return (MenuAuthorization)base["menuAuthorization"]; }
            set { base["menuAuthorization"] = value; }
        }
    } 

    /// <summary>
    /// `type` is required, so a `&lt;dorlevelApp&gt;` element without it fails when the
    /// configuration is read.
    /// </summary>
    public class ApplicationElement : ConfigurationElement
    {
        [ConfigurationProperty("type", IsRequired = true)]
        public string Type
        {
            get { return (string)base["type"]; }
            set { base["type"] = value; }
        }

    } 

    /// <summary>
    /// isFederated reads false unless it is set explicitly.
    /// </summary>
    public class AuthenticationElement : ConfigurationElement
    {
        [ConfigurationProperty("isFederated",DefaultValue = false)]
        public bool IsFederated
        {
            get { return (bool)base["isFederated"]; }
            set { base["isFederated"] = value; }
        }

        [ConfigurationProperty("webAddress", DefaultValue = null)]
        public AuthenticationWebAddressElement WebAddress
        {
            get { return (AuthenticationWebAddressElement)base["webAddress"]; }
            set { base["webAddress"] = value; }
        }  
    }

    /// <summary>
    /// All five addresses are required, so a `&lt;webAddress&gt;` element missing any one of them
    /// fails when the configuration is read.
    /// </summary>
    public class AuthenticationWebAddressElement : ConfigurationElement
    {
        [ConfigurationProperty("logOn", IsRequired = true)]
        public string LogOn
        {
            get { return (string)base["logOn"]; }
            set { base["logOn"] = value; }
        } 
        
        [ConfigurationProperty("authenticationService", IsRequired = true)]
        public string AuthenticationService
        {
            get { return (string)base["authenticationService"]; }
            set { base["authenticationService"] = value; }
        }

        [ConfigurationProperty("logOff", IsRequired = true)]
        public string LogOff
        {
            get { return (string)base["logOff"]; }
            set { base["logOff"] = value; }
        }

        [ConfigurationProperty("myAccount", IsRequired = true)]
        public string MyAccount
        {
            get { return (string)base["myAccount"]; }
            set { base["myAccount"] = value; }
        }

        [ConfigurationProperty("changePassword", IsRequired = true)]
        public string ChangePassword
        {
            get { return (string)base["changePassword"]; }
            set { base["changePassword"] = value; }
        }
    }
}
