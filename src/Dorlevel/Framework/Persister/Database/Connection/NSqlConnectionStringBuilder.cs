using System;
using System.Data;
using Dorlevel.Framework.Diagnostics.Tracing;
using System.Data.SqlClient;

namespace Dorlevel.Framework.Persister.Database.Connection
{
  /// <summary>
  /// Schema starts as InitialCatalog and is kept separately from the builder.
  /// </summary>
  internal class NSqlConnectionStringBuilder : NConnectionStringBuilder
  {
    private SqlConnectionStringBuilder _sqlConnectionString;
    private string _schema;

    internal NSqlConnectionStringBuilder(string connectionString)
    {
      _connectionString = _sqlConnectionString = new SqlConnectionStringBuilder();
      _connectionString.ConnectionString = connectionString;
      _schema = _sqlConnectionString.InitialCatalog;
    }

    internal override IDbConnection CreateConnection()
    {
      return new SqlConnection(_sqlConnectionString.ToString());
    }
    
    /// <summary>
    /// Only _schema changes; CreateConnection still uses the InitialCatalog from the connection
    /// string.
    /// </summary>
    internal override void ChangeDatabase(string dbName)
    {
      NTrace.Instance().Verbose("Changing active database. New database: " + dbName);     
      _schema = dbName;
    }

    /// <summary>
    /// Unlike the Oracle builder, the argument is always taken as a literal connection string. Null
    /// or empty throws ArgumentNullException.
    /// </summary>
    internal override void ChangeConnectionString(string connectionString)
    {
      if (String.IsNullOrEmpty(connectionString))
        throw new ArgumentNullException("connectionString");

      NTrace.Instance().Verbose("Changing active connection string. New connection string: ");

      // A new builder replaces the old one, so credentials and host set through the properties are
      // lost.
      _connectionString = _sqlConnectionString = new SqlConnectionStringBuilder();
      _connectionString.ConnectionString = connectionString;
      _schema = _sqlConnectionString.InitialCatalog;
    }

    internal override void SwitchToDefaultSchema()
    {
      _schema = _sqlConnectionString.InitialCatalog;
    }

    internal override string UserName
    {
      get
      {
        return _sqlConnectionString.UserID;
      }
      set
      {
        _sqlConnectionString.UserID = value;
      }
    }

    internal override string Password
    {
      get
      {
        return _sqlConnectionString.Password;
      }
      set
      {
        _sqlConnectionString.Password = value;
      }
    }

    internal override string HostName
    {
      get
      {
        return _sqlConnectionString.DataSource;
      }
      set
      {
        _sqlConnectionString.DataSource = value;
      }
    }

    internal override string Schema
    {
      get
      {
        return _schema;
      }
      set
      {
        _schema = value;
      }
    }
  }
}
