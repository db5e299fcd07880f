/*
 * Loads one authentication provider, named by a type name in the application configuration, and
 * forwards every log-in, log-out and try-log-in call to it. The provider is built once, in the
 * static constructor, and held in a single static field that all callers share. If loading fails,
 * the class cannot be used at all.
 */
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Account;
using System;
using Dorlevel.Framework.Core.Security.Authentication;

namespace Dorlevel.Framework.Core.Security.Authentication
{
  public class NAuthenticator
  {
    static IAuthenticationProvider _provider;
    static NAuthenticator()
    {
      try
      {
        // An empty setting is rejected before any type lookup is tried.
        if (String.IsNullOrEmpty(NAppConfiguration.Authentication.AuthenticationProvider))
          throw new Dorlevel.Framework.Core.Exceptions.SecurityException("Authentication provider is required");

        // Type.GetType returns null for a name it cannot resolve, and IsAssignableFrom(null) is
        // false, so an unknown name also fails the check below.
        var providerType = Type.GetType(NAppConfiguration.Authentication.AuthenticationProvider);
        if (!typeof(IAuthenticationProvider).IsAssignableFrom(providerType))
          throw new Exception("Authentication provider must inherit from 'IAuthenticationProvider'");

        _provider = Activator.CreateInstance(providerType) as IAuthenticationProvider;
      }
      catch (Exception ex)
      {
        // Every failure is rewrapped as "could not be loaded", with the first exception kept as
        // the inner one. Because it leaves a static constructor, the runtime raises it as
        // TypeInitializationException on first use, and every later use of the class fails the
        // same way.
        throw new Dorlevel.Framework.Core.Exceptions.SecurityException("Authentication provider could not be loaded", ex);
      }
    }

    public static LoginResult LogIn(params Object[] parameters)
    {
      // The array is passed to the provider as it is; its length and meaning are left to the
      // provider.
      return _provider.LogIn(parameters);
    }

    /// <summary>
    /// Named form of LogIn (AJM jobs): the parameters go to the provider in this order
    /// </summary>
    public static LoginResult LogIn(string userName, string password, int companyId, bool isTrustedConnection, bool encrypted, int userId, string sidUserId)
    {
      return _provider.LogIn(userName, password, companyId, isTrustedConnection, encrypted, userId, sidUserId);
    }

    public static void LogOut()
    {
      _provider.LogOut();
    }

    public static LogonDetailBase TryLogIn()
    {
      return _provider.TryLogIn();
    }
  }
}
