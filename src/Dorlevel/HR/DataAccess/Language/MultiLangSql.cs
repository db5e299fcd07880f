using System.Text;
using Dorlevel.Framework.Persister.Cfg;

namespace Dorlevel.HR.DataAccess.Language
{
    public class MultiLanguageDAO
    {
        /// <summary>
        /// Runs the multi-language absence script when isActive is true, otherwise the standard
        /// one.
        /// </summary>
        public static void ExecuteAbsence(bool isActive)
        {
            var sql = "";
            if (isActive)
            {
                sql = new StringBuilder().AppendLine(MultiLangResources.MultiLangAbsence).ToString();
            }
            else
            {
                sql = new StringBuilder().AppendLine(MultiLangResources.StandartAbsence).ToString();
            }
            SqlExecuter(sql);
        }

        /// <summary>
        /// Same switch for organizational definitions: the multi-language script when isActive is
        /// true, otherwise the standard one.
        /// </summary>
        public static void Execute(bool isActive)
        {
            var sql = "";
            if (isActive)
            {
                sql = new StringBuilder().AppendLine(MultiLangResources.MultiLangOrganizationalDefinitions).ToString();
            }
            else
            {
                sql = new StringBuilder().AppendLine(MultiLangResources.StandartOrganizationalDefinitions).ToString();
            }
            SqlExecuter(sql);
        }

        private static void SqlExecuter(string script)
        {
            var sqlExecuter = new Subtext.Scripting.SqlScriptRunner(script);

            using (var cn = new System.Data.SqlClient.SqlConnection(NEnvironment.ConnectionStrings["dorlevel"]))
            {
                cn.Open();
                // The whole script runs in one transaction; an exception before Commit rolls it
                // all back on dispose.
                using (var transaction = cn.BeginTransaction())
                {
                    sqlExecuter.Execute(transaction);
                    transaction.Commit();
                }
            }
        }
    }
}
