/*
 * Exposes process-wide cache and authentication providers through static members. The static
 * constructor reads a factory type name from configuration, resolves and instantiates it, and asks
 * it for the authentication provider. Any failure throws, so first use of the class raises a
 * TypeInitializationException and later uses fail as well. Cache is not stored here; it is read
 * from NCache.Current on every access.
 */
using System;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Security.Authentication;

namespace Dorlevel.Framework.Core.Application
{
    public sealed class NApplication
    {
        private static readonly IApplicationProviderFactory ApplicationProviderFactory;

        public static ICacheProvider Cache
        {
            get { return NCache.Current; }
        }

        private static readonly IAuthenticationProvider AuthenticationProvider;

        public static IAuthenticationProvider Authenticator
        {
            get
            {
                return AuthenticationProvider;
            }
        }

        static NApplication()
        {
            if (string.IsNullOrEmpty(NAppConfiguration.Providers.ProviderFactory))
            {
                throw new Exception("Application provider factory is not specified");
            }

            // Type.GetType returns null for an unresolved name; types outside the calling assembly
            // need an assembly-qualified name.
            var providerFactory = Type.GetType(NAppConfiguration.Providers.ProviderFactory);

            if (providerFactory == null)
            {
                throw new Exception("Application provider factory type is not valid");
            }

            if (!typeof(IApplicationProviderFactory).IsAssignableFrom(providerFactory))
            {
                throw new Exception("Application provider factory type must inherit from 'IApplicationProviderFactory'");
            }

            // The assignability check above means the cast succeeds; the type needs a public
            // parameterless constructor.
            ApplicationProviderFactory = Activator.CreateInstance(providerFactory) as IApplicationProviderFactory;

            AuthenticationProvider = ApplicationProviderFactory.CreateAuthenticationProvider();

            if(AuthenticationProvider==null)
            {
                throw new Exception("AuthenticationProvider required");
            }
        }
    }
}
