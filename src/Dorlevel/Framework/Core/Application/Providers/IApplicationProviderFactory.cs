using Dorlevel.Framework.Core.Security.Authentication;

namespace Dorlevel.Framework.Core.Application.Providers
{
    /// <summary>
    /// Single entry point for obtaining the context and authentication providers.
    /// </summary>
    public interface IApplicationProviderFactory
    {
        IContextProvider CreateContextProvider();
       
        IAuthenticationProvider CreateAuthenticationProvider();
    }
}
