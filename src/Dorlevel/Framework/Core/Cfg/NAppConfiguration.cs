/*
 * Holds the application's configuration in static state built from a NAppConfigurationSection.
 * Configure must run first, either reading the 'dorlevel.app' section from the application config
 * or taking a section directly. It wraps each child element (cache, authorization, authentication,
 * providers, NDS) in a nested accessor class and parses the ProductType app setting. The static
 * properties return those wrappers, which are null until then. CreateSessionProvider uses the
 * section's session element to pick a context provider type, caches that type in a static field
 * and creates a fresh instance on each call.
 */
#region

using System;
using System.Configuration;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Auth;
using Dorlevel.Framework.Entity.DTO.User;
using Dorlevel.Framework.Utils.Extensions;

#endregion

namespace Dorlevel.Framework.Core.Cfg
{
    /// <summary>
    /// Application configuration class. 
    /// </summary>
    public sealed class NAppConfiguration
    {
        #region Methods
        /// <summary>
        /// The section from the most recent Configure call; CreateSessionProvider reads its Session
        /// element, so Configure must have run before that method is used.
        /// </summary>
        private static NAppConfigurationSection _appConfig;

        private static CacheConfiguration _cacheConfig;

        private static AuthorizationConfiguration _authConfig;

        private static AuthenticationConfiguration _authenticationConfig;

        private static ProviderConfiguration _providerConfig;

        private static NDSConfiguration _ndsConfig;

        static NAppConfiguration()
        {
            _providerConfig = null;
        }

        /// <summary>
        /// Configure method for Web Application
        /// <!--
        /// Application should has 'dorlevel.app' configuration definition in 'configSections'
        /// -->
        /// </summary>
        public static void Configure()
        {
            // GetSection resolves 'dorlevel.app' through the configSections declaration; the cast
            // needs the declared handler to be NAppConfigurationSection or a type derived from it,
            // otherwise an InvalidCastException is thrown.
            Configure((NAppConfigurationSection)ConfigurationManager.GetSection("dorlevel.app"));
        }

        /// <summary>
        /// Configure method will passed configuration details
        /// </summary>
        /// <param name="section">NAppConfigurationSection object</param>
        public static void Configure(NAppConfigurationSection section)
        {
            // Each call replaces all wrappers together, so a second Configure overrides the first;
            // the wrappers hold the section's element objects as given.
            _appConfig = section;

            // CacheConfiguration substitutes defaults for a null cache element, so Cache always
            // has settings to report after Configure.
            _cacheConfig = new CacheConfiguration(_appConfig.Cache);

            _authConfig = new AuthorizationConfiguration(_appConfig.Auhorization);

            _authenticationConfig = new AuthenticationConfiguration(_appConfig.Authentication);

            _providerConfig = new ProviderConfiguration(_appConfig.Providers);

            _ndsConfig = new NDSConfiguration(_appConfig.NDS);

            // A missing ProductType setting falls back to "0"; Convert.ToByte accepts only 0 to
            // 255, so "7" gives 7, "300" throws OverflowException and non-numeric text throws
            // FormatException.
            ProductType = Convert.ToByte(ConfigurationManager.AppSettings["ProductType"] ?? "0");
        }

        /// <summary>
        /// Cache configuration object. <see cref="CacheConfiguration"/>
        /// </summary>
        public static CacheConfiguration Cache { get { return _cacheConfig; } }

        public static ProviderConfiguration Providers { get { return _providerConfig; } }

        /// <summary>
        /// Authorization configuration object <see cref="AuthorizationConfiguration"/> 
        /// </summary>
        public static AuthorizationConfiguration Authorization { get { return _authConfig; } }

        /// <summary>
        /// Authentication configuration object. <see cref="AuthenticationConfiguration"/>
        /// </summary>
        public static AuthenticationConfiguration Authentication { get { return _authenticationConfig; } }

        public static NDSConfiguration NDS { get { return _ndsConfig; } }

        public static byte ProductType { get; private set; }

        /// <summary>
        /// Set by the first CreateSessionProvider call that resolves a type and reused afterwards;
        /// Configure does not reset it, so session settings changed after that first resolution
        /// have no effect.
        /// </summary>
        private static Type _contextProviderType;

        /// <summary>
        /// Get the session provider from configuration
        /// </summary>
        /// <returns>IContextProvider</returns>
        public static IContextProvider CreateSessionProvider()
        {
            // The custom branch runs only while _contextProviderType is NotAssigned. It throws
            // ApplicationConfigurationException at the first failed check: a name must be
            // configured, Type.GetType must find it, and it must implement IContextProvider. Types
            // outside the calling assembly and the core library need an assembly-qualified name.
            if (_contextProviderType.NotAssigned() && _appConfig.Session.ContextType == ContextType.Custom)
            {
                if (_appConfig.Session.CustomProvider.NotAssigned())
                {
                    throw new ApplicationConfigurationException("Session provider is required");
                }

                var providerType = Type.GetType(_appConfig.Session.CustomProvider);
                if (providerType == null)
                {
                    throw new ApplicationConfigurationException(string.Format("Session provider '{0}' could not be found", _appConfig.Session.CustomProvider));
                }
                if (!typeof(IContextProvider).IsAssignableFrom(providerType))
                {
                    throw new ApplicationConfigurationException("Session provider must inherit from 'IContextProvider'");
                }

                _contextProviderType = providerType;
            }
            else if (_contextProviderType.NotAssigned())
            {
                // Without a custom type, ContextType.Single selects SingleContextProvider and any
                // other value selects ThreadStaticContextProvider.
                _contextProviderType = _appConfig.Session.ContextType == ContextType.Single ? typeof(SingleContextProvider) : typeof(ThreadStaticContextProvider);
            }

            // A new instance is created per call, so callers never share a provider object;
            // Activator needs a public parameterless constructor on the chosen type.
            return Activator.CreateInstance(_contextProviderType) as IContextProvider;
        }

        #endregion

        #region CacheConfiguration

        /// <summary>
        /// Cache Configuration
        /// </summary>
        public class CacheConfiguration
        {
            private readonly CacheConfigurationElement _config;

            /// <summary>
            /// A null element is replaced by one with CacheType Single and CacheMenu true, so the
            /// properties below read _config without null checks; this initializer leaves
            /// CustomProvider unset.
            /// </summary>
            internal CacheConfiguration(CacheConfigurationElement config)
            {
                if (config == null)
                    _config = new CacheConfigurationElement
                    {
                        CacheType = Core.Cache.CacheType.Single,
                        CacheMenu = true
                    };
                else
                    _config = config;
            }

            public Core.Cache.CacheType CacheType
            {
                get
                {
                    return _config.CacheType;
                }
            }

            /// <summary>
            /// Internal, so only this assembly reads the custom cache provider name; it is returned
            /// as stored, without resolving or validating it.
            /// </summary>
            internal string CustomCacheProvider
            {
                get { return _config.CustomProvider; }
            }

            public bool CacheMenu
            {
                get
                {
                    return _config.CacheMenu;
                }
            }
        }

        #endregion

        #region ProviderConfiguration
        public class ProviderConfiguration
        {
            private ProvidersConfigurationElement _providers;

            internal ProviderConfiguration(ProvidersConfigurationElement providers)
            {
                _providers = providers;
            }

            public String ProviderFactory
            {
                get
                {
                    if (_providers == null)
                        return null;

                    return _providers.ApplicationProviderFactory;
                }
            }
        }
        #endregion

        #region Authorization Configuration

        /// <summary>
        /// Configuration details for authorization
        /// </summary>
        public class AuthorizationConfiguration
        {
            private readonly AuthorizationConfigurationElement _authorization;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="authorize"></param>
            internal AuthorizationConfiguration(AuthorizationConfigurationElement authorize)
            {
                _authorization = authorize;
            }

            #region Properties

            /// <summary>
            /// Is authorization active
            /// </summary>
            public bool IsActive
            {
                // A missing authorization element counts as inactive, so authorization is on only
                // when the element exists and enables it.
                get { return _authorization != null && _authorization.IsActive; }
            }

            /// <summary>
            /// Custom authorization provider
            /// </summary>
            public string CustomProvider
            {
                get
                {
                    if (_authorization == null)
                        return null;

                    return _authorization.CustomProvider;
                }
            }

            #endregion

        }

        #endregion

        #region Authentication Configuration

        /// <summary>
        /// Configuration for authentication
        /// configuration must has authentication element inside application 
        /// configuration
        /// </summary>
        public class AuthenticationConfiguration
        {
            private readonly AuthenticationConfigurationElement _authentication;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="authentication">Authentication</param>
            internal AuthenticationConfiguration(AuthenticationConfigurationElement authentication)
            {
                _authentication = authentication;

                // Read once, when Configure builds this wrapper; if the AccountService app setting
                // is not Assigned, the empty string is stored instead of the setting.
                AuthenticationServiceUrl = ConfigurationManager.AppSettings["AccountService"].Assigned() ? ConfigurationManager.AppSettings["AccountService"] : "";

            }

            /// <summary>
            /// authentication url
            /// </summary>
            public string AuthenticationServiceUrl { get; private set; }

            /// <summary>
            /// authentication provider
            /// </summary>
            public string AuthenticationProvider
            {
                get
                {
                    if (_authentication == null)
                        return null;

                    return _authentication.AuthenticationProvider;
                }
            }

        }

        #endregion

        #region NDS Configuration

        public class NDSConfiguration
        {
            private readonly NDSConfigurationElement _nds;

            /// <summary>
            /// Stores the NDS element as given; NDSProvider returns null when it is absent.
            /// </summary>
            internal NDSConfiguration(NDSConfigurationElement nds)
            {
                _nds = nds;
            }

            public bool UseNDS
            {
                get
                {
                    return _nds.UseNDS;
                }
            }

            public String NDSProvider
            {
                get
                {
                    if (_nds == null)
                        return null;
                    return _nds.NDSProvider;
                }
            }
        }

        #endregion
    }
}
