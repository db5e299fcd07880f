using System;
using System.Diagnostics;
using System.IO;
using Dorlevel.Framework.Persister;

namespace Dorlevel.Tests.Framework
{
    // The setup step's data (web/App_Data/setup.sql: the payroll program's data that the HR reads, the report views) made on the
    // test PostgreSQL over the tables the mappings made, as web/start.sh makes them.
    internal static class SetupStep
    {
        public static void Run()
        {
            using (new NPersister())
            {
            }
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "web", "App_Data", "setup.sql")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var psql = Process.Start(new ProcessStartInfo("psql", "-q -v ON_ERROR_STOP=1 -f \"" + Path.Combine(root, "web", "App_Data", "setup.sql") + "\"") { UseShellExecute = false });
            psql.WaitForExit();
        }
    }
}
