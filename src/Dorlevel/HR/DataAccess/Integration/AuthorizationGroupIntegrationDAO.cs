#region Using Directives

using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.OrgItem;
using Dorlevel.HR.Lib;
using NHibernate;
using Subtext.Scripting;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;

#endregion

namespace Dorlevel.HR.DataAccess.Integration
{
    /// <summary>
    /// Class responsible for scripting sql queries to integrate progress orgItems from database directly.
    /// </summary>
    public class AuthorizationGroupIntegrationDAO
    {
        /// <summary>
        /// Executes integration with chosen rules from UI.
        /// </summary>
        public static void Execute(bool isAuthUsed)
        {
            string script = "";

            // Exactly one of the two resource scripts runs, chosen by isAuthUsed.
            if (isAuthUsed)
            {
                script = new StringBuilder()
                        .AppendLine(OrgItemIntegrationSqlResources.OZLUK_YETKIGRUBU).ToString();
            }
            else
            {
                script = new StringBuilder()
                        .AppendLine(OrgItemIntegrationSqlResources.OZLUK_STANDART).ToString();
            }
      
            BatchSqlExecuter(script);
        }

        /// <summary>
        /// Runs the script on its own SqlConnection, using the "dorlevel" connection string,
        /// outside the persister.
        /// </summary>
        private static void BatchSqlExecuter(string script)
        {

            SqlScriptRunner runner = new SqlScriptRunner(script);

            // get a connection string
            using (
                SqlConnection conn = new SqlConnection(Dorlevel.Framework.Persister.Cfg.NEnvironment.ConnectionStrings["dorlevel"]))
            {
                // Commit is reached only if every statement succeeds. An exception leaves the
                // using block with the transaction uncommitted, so disposal rolls back the whole
                // script.
                conn.Open();

                // execute the script with a transaction
                using (var trans = conn.BeginTransaction())
                {
                    // pass in the transaction
                    runner.Execute(trans);

                    // commit the transaction
                    trans.Commit();
                }
            }
        }
    }
}
