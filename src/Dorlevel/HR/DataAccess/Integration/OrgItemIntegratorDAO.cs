using System;
using System.Text;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.HR.Lib.Integration;

namespace Dorlevel.HR.DataAccess.Integration
{
    public class OrgItemIntegratorDAO
    {
        public static void Execute(string workArea)
        {
            // Doubles single quotes so the work area fits inside SQL string literals.
            var safeWorkArea = workArea == null ? null : workArea.Replace("'", "''");

            // Scripts run in this order as one batch; the firm placeholder is replaced in all of
            // them.
            var sqlScript = new StringBuilder()
                .AppendLine(OrgItemIntegrationSqlResources.DONUSUM_SILME)
                .AppendLine(OrgItemIntegrationSqlResources.DONUSUM_ORGITEM)
                .AppendLine(OrgItemIntegrationSqlResources.DONUSUM_ATAMA)
                .AppendLine(OrgItemIntegrationSqlResources.DONUSUM_PERSON)
                .AppendLine(OrgItemIntegrationSqlResources.DONUSUM_MERGE)
                .AppendLine("UPDATE L_CAPISIGN SET TIGERHR = 2;")
                .Replace("$V(Firm)", safeWorkArea).ToString();


            BatchSqlExecuter(sqlScript);
            // Reached only after the commit; a failing batch leaves the mode unchanged.
            OrgItemIntegrationUtil.SetModeDone();
        }

        private static void BatchSqlExecuter(string script)
        {
            var sqlExecuter = new Subtext.Scripting.SqlScriptRunner(script);

            using (var cn = new System.Data.SqlClient.SqlConnection(NEnvironment.ConnectionStrings["dorlevel"]))
            {
                cn.Open();
                using (var transaction = cn.BeginTransaction())
                {
                    sqlExecuter.Execute(transaction);
                    transaction.Commit();
                }
            }
        }
    }
}
