using System.Data;
using System.Data.Common;
using Dorlevel.Framework.Diagnostics.Tracing;

namespace Dorlevel.Framework.Persister.Database.Connection
{
  /// <summary>
  /// Each subclass must set _connectionString in its constructor; until then ConnectionString
  /// throws NullReferenceException.
  /// </summary>
  internal abstract class NConnectionStringBuilder
  {
    internal abstract IDbConnection CreateConnection();

    internal abstract string UserName { get; set; }

    internal abstract string Password { get; set; }

    internal abstract string HostName { get; set; }

    /// <summary>
    /// Schema is tracked apart from the connection string and can diverge from it after
    /// ChangeDatabase.
    /// </summary>
    internal abstract string Schema { get; set; }

    internal abstract void ChangeDatabase(string dbName);

    internal abstract void ChangeConnectionString(string connectionString);    

    internal abstract void SwitchToDefaultSchema();

    protected internal DbConnectionStringBuilder _connectionString { get; set; }

    public string ConnectionString
    {
      get { return _connectionString.ConnectionString; }
    }
  }
}
