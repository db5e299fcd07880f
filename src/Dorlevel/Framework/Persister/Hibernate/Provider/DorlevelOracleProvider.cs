/*
 * NHibernate connection provider for Oracle. It takes the connection string from NetContext when
 * that holds one, traces connection creation and closing with passwords masked, and, after each
 * connection opens, switches the session's current schema to NetContext.Database.Schema. The
 * schema name is checked against an identifier pattern before being spliced into the ALTER SESSION
 * text, because the identifier is not passed as a bind parameter.
 */
namespace Dorlevel.Framework.Persister.Hibernate.Provider
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Text.RegularExpressions;
    using Dorlevel.Framework.Diagnostics;
    using Dorlevel.Framework.Diagnostics.Tracing;
    using Dorlevel.Framework.Persister.Database.Context;
    using Dorlevel.Framework.Persister.Database.Provider.Oracle;
    using Dorlevel.Framework.Utils.Extensions;
    using NHibernate.Connection;

    public class DorlevelOracleProvider : DriverConnectionProvider, IDorlevelDBProvider
    {
        /// <summary>
        /// Accepts a double-quoted identifier with no inner quotes, or an unquoted one that starts
        /// with a letter and continues with letters, digits, _, $ or #. For example, APP_SCHEMA
        /// passes, "App Schema" in quotes passes, and App Schema without quotes is rejected.
        /// </summary>
        private static readonly Regex SchemaPattern = new Regex("^(\"[^\"]+\"|[A-Za-z][A-Za-z0-9_$#]*)$");

        public override DbConnection GetConnection()
        {
            DbConnection connection = base.GetConnection();
            NTrace.Instance().Verbose(string.Format("New Connection created. Connection String : '{0}'", MaskConnectionString(connection.ConnectionString)));

            // Runs after the base provider has opened the connection, so the schema switch is in
            // place before NHibernate uses the session.
            this.SetContext(connection);
            return connection;
        }

        public override void CloseConnection(DbConnection conn)
        {
            NTrace.Instance().Verbose(string.Format("Closing connection. Connection String : '{0}'", MaskConnectionString(conn.ConnectionString)));
            // Runs before base.CloseConnection, so an override can still use the open connection.
            ClearContext(conn);
            base.CloseConnection(conn);
        }

        protected override string ConnectionString
        {
            get
            {
                string conn = NetContext.Database.ConnectionString;
                // A non-empty NetContext connection string overrides the configured one.
                return !string.IsNullOrEmpty(conn) ? conn : base.ConnectionString;
            }
        }

        public virtual void SetContext(IDbConnection connection)
        {
            // With no schema in context, no ALTER SESSION is issued.
            if (NetContext.Database.Schema.NotAssigned()) 
                return;

            NOracleDbProviderFactory factory = new NOracleDbProviderFactory();
            IDbCommand cmd = factory.CreateCommand();
            cmd.Connection = connection;

            cmd.CommandText = "ALTER SESSION SET CURRENT_SCHEMA=" + ValidateSchema(NetContext.Database.Schema);
            cmd.ExecuteNonQuery();
        }

        public virtual void ClearContext(IDbConnection connection)
        {
        }

        private static string ValidateSchema(string schema)
        {
            if (!SchemaPattern.IsMatch(schema))
            {
                throw new ArgumentException("Invalid schema name.", "schema");
            }
            return schema;
        }

        /// <summary>
        /// DbConnectionStringBuilder matches keys case-insensitively, so pwd or PASSWORD are masked
        /// too; the rebuilt string may be formatted differently from the input. A string that
        /// cannot be parsed yields an empty string instead of an exception, so tracing cannot break
        /// connection handling.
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
