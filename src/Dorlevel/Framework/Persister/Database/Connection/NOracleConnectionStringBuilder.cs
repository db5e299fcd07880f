using System;
using System.Data;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister.Cfg;

namespace Dorlevel.Framework.Persister.Database.Connection
{
  /// <summary>
  /// The provider factory is resolved once per AppDomain in the static constructor; a failure there
  /// surfaces as TypeInitializationException on first use.
  /// </summary>
  internal class NOracleConnectionStringBuilder : NConnectionStringBuilder
  {
    private System.Data.Common.DbConnectionStringBuilder _oracleConnectionString;
    private static I_NDbProviderFactory OracleFactory;

    static NOracleConnectionStringBuilder()
    {
      OracleFactory = NDbFactory.GetDbFactory(NDbType.Oracle);
    }

    internal NOracleConnectionStringBuilder(string connectionString)
    {
      _oracleConnectionString = OracleFactory.CreateConnectionStringBuilder();
      _oracleConnectionString.ConnectionString = connectionString;
      _connectionString = _oracleConnectionString;
      // Schema starts as the user id. Keys on a DbConnectionStringBuilder are case-insensitive, so
      // "User Id" and "User ID" are the same entry.
      this.Schema = (string)_oracleConnectionString["User Id"];
    }

    internal override IDbConnection CreateConnection()
    {
      IDbConnection conn = OracleFactory.CreateConnection();
      conn.ConnectionString = _oracleConnectionString.ToString();

      return conn;
    }
    
    /// <summary>
    /// Only the tracked Schema changes; the connection string and any connection created from it
    /// stay the same.
    /// </summary>
    internal override void ChangeDatabase(string dbName)
    {
      NTrace.Instance().Verbose("Changing active database. New database: " + dbName);     
      this.Schema = dbName;
    }

    /// <summary>
    /// Null and empty input both throw ArgumentNullException.
    /// </summary>
    internal override void ChangeConnectionString(string connectionString)
    {
      if (String.IsNullOrEmpty(connectionString))
        throw new ArgumentNullException("connectionString");

      NTrace.Instance().Verbose("Changing active connection string. New connection string: ");

      string connStr = null;
      // The argument is first looked up as a name in NEnvironment.ConnectionStrings. If it is not
      // found or maps to empty, it is used as a literal connection string.
      NEnvironment.ConnectionStrings.TryGetValue(connectionString, out connStr);
      if (String.IsNullOrEmpty(connStr))
        connStr = connectionString;

      // A fresh builder is created, so UserName, Password, HostName and Schema set earlier are
      // dropped.
      _connectionString = _oracleConnectionString = OracleFactory.CreateConnectionStringBuilder();
      _connectionString.ConnectionString = connStr;
      this.Schema = (string)_oracleConnectionString["User Id"];
    }

    internal override void SwitchToDefaultSchema()
    {
      this.Schema = (string)_oracleConnectionString["User Id"];
    }

    internal override string UserName
    {
      get
      {
        return (string)_oracleConnectionString["User ID"];
      }
      set
      {
        _oracleConnectionString["User ID"] = value;
      }
    }

    internal override string Password
    {
      get
      {
        return (string)_oracleConnectionString["Password"];
      }
      set
      {
        _oracleConnectionString["Password"] = value;
      }
    }

    internal override string HostName
    {
      get
      {
        return (string)_oracleConnectionString["Data Source"];
      }
      set
      {
        _oracleConnectionString["Data Source"] = value;
      }
    }

    internal override string Schema { get; set; }
  }
}
