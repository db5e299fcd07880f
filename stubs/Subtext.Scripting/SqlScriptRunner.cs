// Stand-in for Subtext.Scripting (not served by NuGet): runs a T-SQL script of GO-separated batches inside the caller's transaction.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Subtext.Scripting
{
    public class SqlScriptRunner
    {
        private static readonly Regex GoLine = new Regex(@"^\s*GO\s*(?:--.*)?$", RegexOptions.IgnoreCase);

        private readonly List<string> _scripts = new List<string>();

        public SqlScriptRunner(string script)
        {
            var batch = new StringBuilder();
            foreach (var line in (script ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
            {
                if (GoLine.IsMatch(line))
                {
                    Add(batch.ToString());
                    batch.Clear();
                }
                else
                {
                    batch.AppendLine(line);
                }
            }
            Add(batch.ToString());
        }

        private void Add(string batch)
        {
            if (!string.IsNullOrWhiteSpace(batch))
                _scripts.Add(batch);
        }

        /// <summary>The batches of the script, in order.</summary>
        public IList<string> Scripts
        {
            get { return _scripts; }
        }

        /// <summary>Executes every batch on the transaction's connection; returns the rows the batches affected.</summary>
        public int Execute(SqlTransaction transaction)
        {
            if (transaction == null)
                throw new ArgumentNullException("transaction");

            int total = 0;
            foreach (var script in _scripts)
            {
                using (var command = new SqlCommand(script, transaction.Connection, transaction))
                {
                    command.CommandTimeout = 0;
                    int affected = command.ExecuteNonQuery();
                    if (affected > 0)
                        total += affected;
                }
            }
            return total;
        }
    }
}
