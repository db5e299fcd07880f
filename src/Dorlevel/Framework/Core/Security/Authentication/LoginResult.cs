using Dorlevel.Framework.Core.Analytics.Client;
using Dorlevel.Framework.Core.Basic.Security.Auth;
using Dorlevel.Framework.Core.Parameter;
using Dorlevel.Framework.Core.Script;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Resource.Manager;
using System;


namespace Dorlevel.Framework.Core.Security.Authentication
{
  /// <summary>
  /// Outcome of a login attempt: the logon detail, a numeric result code and a message.
  /// </summary>
  public class LoginResult
  {
    public LogonDetailBase LogonDetail { get; set; }

    public int Result { get; set; }

    public String Message { get; set; }

    public LoginResult()
    { }
  }
}
