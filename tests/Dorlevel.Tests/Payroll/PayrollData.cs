using System;
using System.Diagnostics;
using System.IO;
using Dorlevel.Framework.Persister;

namespace Dorlevel.Tests.Payroll
{
    // The payroll program's data that the HR reads (its report views and tables, web/App_Data/setup.sql, the setup step) made on the
    // test PostgreSQL over the tables the mappings made, as web/start.sh makes them.
    internal static class PayrollData
    {
        public static void RunSetupStep()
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
