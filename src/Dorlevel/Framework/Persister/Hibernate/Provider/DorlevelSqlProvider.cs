/*
 * NHibernate connection provider for SQL Server that takes the connection string from NetContext
 * when set and traces open and close with passwords masked. After each connection opens, it either
 * writes the current process id into the session's CONTEXT_INFO, optionally preceded by a USE of
 * NetContext.Database.Schema, or, when there is no process id, runs only the USE. GetProcessId,
 * SetContext and ClearContext are virtual, so subclasses can change what is stored or undo it on
 * close.
 */
namespace Dorlevel.Framework.Persister.Hibernate.Provider
{
    using System;
    using System.Data;
    using System.Data.Common;
    using Dorlevel.Framework.Diagnostics;
    using Dorlevel.Framework.Diagnostics.Tracing;
    using Dorlevel.Framework.Persister.Database.Context;
    using NHibernate.Connection;
    using Dorlevel.Framework.Types;
    using Dorlevel.Framework.Utils.Extensions;

    /// <summary>
    /// Custom connection provider class for sql server databases
    /// Use it with your DriverConnectionProvider configuration
    /// </summary>
    public class DorlevelSqlProvider : DriverConnectionProvider, IDorlevelDBProvider
    {
        private const string CONTEXT_SQL =
            "declare @Length tinyint declare @Ctx varbinary(128)select @Length = len(@username) select @Ctx = convert(binary(1), @Length) + convert(varbinary(127), @username)set context_info @Ctx";

        public override DbConnection GetConnection()
        {
            DbConnection connection = base.GetConnection();
            NTrace.Instance().Verbose(string.Format("New Connection created. Connection String : '{0}'", MaskConnectionString(connection.ConnectionString)));

            this.SetContext(connection);
            return connection;
        }

        public override void CloseConnection(DbConnection conn)
        {
            NTrace.Instance().Verbose(string.Format("Closing connection. Connection String : '{0}'", MaskConnectionString(conn.ConnectionString)));
            ClearContext(conn);
            base.CloseConnection(conn);
        }

        protected override string ConnectionString
        {
            get
            {
                string conn = NetContext.Database.ConnectionString;
                return !string.IsNullOrEmpty(conn) ? conn : base.ConnectionString;
            }
        }

        public virtual void SetContext(IDbConnection connection)
        {
            // A null or empty process id skips CONTEXT_INFO entirely.
            string processId = GetProcessId();

            if (!string.IsNullOrEmpty(processId))
            {
                NTrace.Instance().Verbose(string.Format("Inserting SQL Server context_info .Process ID : '{0}'", NetContext.Database.ProcessId));
                
                IDbCommand cmd = connection.CreateCommand();
                IDbDataParameter prm = cmd.CreateParameter();

                cmd.CommandType = CommandType.Text;
                // The database name held in Schema is bracket-quoted and put in front as USE, so
                // switching database and setting the context happen in one batch and one round
                // trip.
                cmd.CommandText = NetContext.Database.Schema.Assigned() ? string.Format("Use {0} \n {1}", QuoteName(NetContext.Database.Schema), CONTEXT_SQL) : CONTEXT_SQL;
                // The id is bound as a parameter rather than spliced into the SQL; its declared
                // size of 127 matches the room left after the length byte.
                prm.ParameterName = "@username";
                prm.DbType = DbType.AnsiString;
                prm.Size = 127;
                prm.Value = processId;
                cmd.Parameters.Add(prm);

                cmd.ExecuteNonQuery();
            }
            else if (!string.IsNullOrEmpty(NetContext.Database.Schema))
            {
                NTrace.Instance().Verbose("Changing schema");
                IDbCommand cmd = connection.CreateCommand();
                IDbDataParameter prm = cmd.CreateParameter();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = string.Format("Use {0}", QuoteName(NetContext.Database.Schema));

                cmd.ExecuteNonQuery();
            }
        }

        public virtual void ClearContext(IDbConnection connection)
        {
        }

        public virtual string GetProcessId()
        {
            return NetContext.Database.ProcessId;
        }

        /// <summary>
        /// Leaves a name unchanged when it is already wrapped in brackets with no ] inside.
        /// Otherwise it wraps the name and doubles every ], so "Sales" becomes [Sales] and "a]b"
        /// becomes [a]]b], which keeps an inner ] from ending the identifier early.
        /// </summary>
        private static string QuoteName(string name)
        {
            if (name.Length >= 2 && name.StartsWith("[") && name.EndsWith("]") && name.IndexOf(']', 1, name.Length - 2) < 0)
                return name;

            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Password or Pwd values in any letter case become *****, and strings that cannot be
        /// parsed trace as empty.
        /// </summary>
        private static string MaskConnectionString(string connectionString)
        {
            try
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                foreach (string key in new[] { "Password", "Pwd" })
                {
                    if (builder.ContainsKey(key))
                        builder[key] = "*****";
                }
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }
    }
}
