using System;
using System.Collections.Concurrent;
using Dorlevel.Framework.Basic.Security.Account;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Core.Security.Account
{
  /// <summary>
  /// Contains minimum and mandatory properties for a logon user
  /// </summary>
  public class LogonDetailBase
  {
    #region  PROTECTED METHODS AND PROPERTIES
    private const string LOGON_DETAIL_KEY = "_logondetailobject_";

    /// <summary>
    /// Properties live in a concurrent dictionary keyed by name, so accessors need no lock.
    /// </summary>
    protected ConcurrentDictionary<String, Object> _properties;

    protected LogonDetailBase()
    {
      _properties = new ConcurrentDictionary<String, object>();
    }

    static object mutex = new object();
    static IContextProvider _contextProvider = NAppConfiguration.CreateSessionProvider();

    /// <summary>
    /// Double-checked creation: the first read avoids the lock, and the re-read under the lock
    /// ensures concurrent callers store only one instance. T needs a parameterless constructor.
    /// </summary>
    protected static T Current<T>() where T : LogonDetailBase
    {
      var result = _contextProvider.Get<T>(LOGON_DETAIL_KEY);
      if (result.NotAssigned())
      {
        lock (mutex)
        {
          result = _contextProvider.Get<T>(LOGON_DETAIL_KEY);
          if (result.NotAssigned())
          {
            // true permits non-public constructors, since this class's constructor is protected.
            result = (T)Activator.CreateInstance(typeof(T), true);
            _contextProvider.Set(LOGON_DETAIL_KEY, result);
          }
        }
      }
      return result;
    }
    #endregion

    #region  PUBLIC METHODS AND PROPERTIES
    /// <summary>
    /// Basic user-Id property
    /// </summary>
    public virtual int UserId
    {
      get
      {
        return GetProperty<int>("UserId");
      }
      set
      {
        SetProperty("UserId", value);
      }
    }

    /// <summary>
    /// SSO user-Id property
    /// </summary>
    public virtual int SsoUserId
    {
      get
      {
        return GetProperty<int>("SsoUserId");
      }
      set
      {
        SetProperty("SsoUserId", value);
      }
    }

    /// <summary>
    /// Login state of the user
    /// </summary>
    public bool IsAuthenticated
    {
      get
      {
        return GetProperty<bool>("IsAuthenticated");
      }
      set
      {
        SetProperty("IsAuthenticated", value);
      }
    }

    /// <summary>
    /// Admin status of the user.
    /// </summary>
    public virtual bool IsAdmin
    {
      get
      {
        return GetProperty<bool>("IsAdmin");
      }
      set
      {
        SetProperty("IsAdmin", value);
      }
    }

    public virtual String SsoUserName
    {
      get
      {
        return GetProperty<String>("SsoUserName");
      }
      set
      {
        SetProperty("SsoUserName", value);
      }
    }

    public virtual String SsoUserEncPassword
    {
      get
      {
        return GetProperty<String>("SsoUserEncPassword");
      }
      set
      {
        SetProperty("SsoUserEncPassword", value);
      }
    }

    public virtual int CompanyId
    {
      get
      {
        return GetProperty<int>("CompanyId");
      }
      set
      {
        SetProperty("CompanyId", value);
      }
    }

    public virtual String SsoUserSid
    {
      get
      {
        return GetProperty<String>("SsoUserSid");
      }
      set
      {
        SetProperty("SsoUserSid", value);
      }
    }

    /// <summary>
    /// Id of the current appliction running on.
    /// </summary>
    public String ApplicationId
    {
      // Not stored per user; it is read from the current database context on each call.
      get
      {
        return Dorlevel.Framework.Persister.Database.Context.NetContext.Database.ProcessId;
      }
    }

    /// <summary>
    /// Name of the database in SqlServer in which the application works on.
    /// </summary>
    public String DbName
    {
      get
      {
        return Dorlevel.Framework.Persister.Database.Context.NetContext.Database.Schema;
      }
    }

    /// <summary>
    /// Only reads the stored object and never creates one, unlike Current&lt;T&gt;.
    /// </summary>
    public static LogonDetailBase Current()
    {
      return _contextProvider.Get<LogonDetailBase>(LOGON_DETAIL_KEY);
    }

    public Object GetProperty(String key)
    {
      object result = null;
      _properties.TryGetValue(key, out result);
      return result;
    }

    /// <summary>
    /// A missing key or null value yields default(T), for example 0 for UserId or false for
    /// IsAdmin. A stored value of another type makes the cast throw.
    /// </summary>
    public T GetProperty<T>(String key)
    {
      var result = GetProperty(key);
      if (result.Assigned())
        return (T)result;
      return default(T);
    }

    protected void SetProperty(String key, object value)
    {
      // Last write wins: an existing value is replaced.
      _properties.AddOrUpdate(key, value, (k, v) => value);
    }
    #endregion
  }
}
