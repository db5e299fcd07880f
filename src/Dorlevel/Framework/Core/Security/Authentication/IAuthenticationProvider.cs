using Dorlevel.Framework.Core.Security.Account;

namespace Dorlevel.Framework.Core.Security.Authentication
{
    /// <summary>
    /// LogIn takes untyped params, so the count and order of arguments depend on each
    /// implementation.
    /// </summary>
    public interface IAuthenticationProvider
    {
        /// <summary>
        /// LogIn to system
        /// </summary>
        LoginResult LogIn(params object[] parameters);

        /// <summary>
        /// Destroys the session.
        /// </summary>
        void LogOut();

        /// <summary>
        /// Checks if the users is logged in and creates a LogonDetail object and returns it..
        /// </summary>
        LogonDetailBase TryLogIn();

        /// <summary>
        /// Redirects the user to the login page.
        /// </summary>
        void RedirectToLoginPage();
    }
}
