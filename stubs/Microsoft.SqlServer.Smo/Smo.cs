// Stand-in for SQL Server Management Objects (Server, ServerConnection): runs T-SQL scripts, split on GO lines, over the given SqlConnection, and asks the server for its service account.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private readonly SqlConnection _sqlConnection;

        public ServerConnection(SqlConnection sqlConnection)
        {
            _sqlConnection = sqlConnection ?? throw new ArgumentNullException(nameof(sqlConnection));
        }

        /// <summary>Runs one query and returns the first column of its first row.</summary>
        internal object ExecuteScalar(string sqlCommand)
        {
            bool opened = false;
            if (_sqlConnection.State != ConnectionState.Open)
            {
                _sqlConnection.Open();
                opened = true;
            }
            try
            {
                using (var cmd = _sqlConnection.CreateCommand())
                {
                    cmd.CommandText = sqlCommand;
                    return cmd.ExecuteScalar();
                }
            }
            finally
            {
                if (opened) _sqlConnection.Close();
            }
        }

        /// <summary>Runs a script that may hold several batches separated by GO lines; returns the rows affected.</summary>
        public int ExecuteNonQuery(string sqlCommand)
        {
            bool opened = false;
            if (_sqlConnection.State != ConnectionState.Open)
            {
                _sqlConnection.Open();
                opened = true;
            }
            try
            {
                int total = 0;
                foreach (var batch in SplitBatches(sqlCommand))
                {
                    using (var cmd = _sqlConnection.CreateCommand())
                    {
                        cmd.CommandText = batch;
                        total += Math.Max(0, cmd.ExecuteNonQuery());
                    }
                }
                return total;
            }
            finally
            {
                if (opened) _sqlConnection.Close();
            }
        }

        internal static IEnumerable<string> SplitBatches(string script)
        {
            var current = new StringBuilder();
            foreach (var line in (script ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
            {
                if (Regex.IsMatch(line, @"^\s*GO\s*(--.*)?$", RegexOptions.IgnoreCase))
                {
                    if (current.ToString().Trim().Length > 0) yield return current.ToString();
                    current.Clear();
                }
                else
                {
                    current.AppendLine(line);
                }
            }
            if (current.ToString().Trim().Length > 0) yield return current.ToString();
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; }

        /// <summary>The account the SQL Server service runs under, as the server reports it.</summary>
        public string ServiceAccount
        {
            get { return (string)ConnectionContext.ExecuteScalar("SELECT service_account FROM sys.dm_server_services WHERE servicename LIKE 'SQL Server (%'"); }
        }
    }
}
