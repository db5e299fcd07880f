// Stand-in for PacProxyUsage.Proxy (the PAC helper that asks Windows' WinHTTP, WinHttpGetProxyForUrl, which proxy a
// proxy auto-config script names for a URL): a host service. There is no WinHTTP here, so no PAC script is run and
// the answer is always "none" (null), after which the caller keeps the proxy it was given or goes direct.
namespace PacProxyUsage
{
    public static class Proxy
    {
        /// <summary>The proxy list ("host:port;host:port") that the PAC script at pacUri gives for destinationUrl, or null.</summary>
        public static string GetProxyForUrlUsingPac(string destinationUrl, string pacUri)
        {
            return null;
        }
    }
}
