using System;
using System.Data;
using Dorlevel.Framework.Diagnostics.Tracing;
using Npgsql;

namespace Dorlevel.Framework.Persister.Database.Connection
{
  /// <summary>
  /// PostgreSQL bağlantı cümlesi; şirket (schema) PostgreSQL şeması olarak tutulur, varsayılan şema veritabanı adıdır
  /// </summary>
  internal class NPgSqlConnectionStringBuilder : NConnectionStringBuilder
  {
    private NpgsqlConnectionStringBuilder _pgConnectionString;
    private string _schema;

    internal NPgSqlConnectionStringBuilder(string connectionString)
    {
      _connectionString = _pgConnectionString = new NpgsqlConnectionStringBuilder(connectionString);
      _schema = DefaultSchema();
    }

    private string DefaultSchema()
    {
      return string.IsNullOrEmpty(_pgConnectionString.SearchPath) ? null : _pgConnectionString.SearchPath.Split(',')[0].Trim();
    }

    internal override IDbConnection CreateConnection()
    {
      return new NpgsqlConnection(_pgConnectionString.ToString());
    }

    internal override void ChangeDatabase(string dbName)
    {
      NTrace.Instance().Verbose("Changing active database. New database: " + dbName);
      _schema = dbName;
    }

    internal override void ChangeConnectionString(string connectionString)
    {
      if (String.IsNullOrEmpty(connectionString))
        throw new ArgumentNullException("connectionString");

      NTrace.Instance().Verbose("Changing active connection string. New connection string: ");

      _connectionString = _pgConnectionString = new NpgsqlConnectionStringBuilder(connectionString);
      _schema = DefaultSchema();
    }

    internal override void SwitchToDefaultSchema()
    {
      _schema = DefaultSchema();
    }

    internal override string UserName
    {
      get { return _pgConnectionString.Username; }
      set { _pgConnectionString.Username = value; }
    }

    internal override string Password
    {
      get { return _pgConnectionString.Password; }
      set { _pgConnectionString.Password = value; }
    }

    internal override string HostName
    {
      get { return _pgConnectionString.Host; }
      set { _pgConnectionString.Host = value; }
    }

    internal override string Schema
    {
      get { return _schema; }
      set { _schema = value; }
    }
  }
}
