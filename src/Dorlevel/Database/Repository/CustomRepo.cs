/*
 * Runs ad hoc queries against the repository's database. Each method opens its own connection from
 * CreateConnection, reads one value or a whole result set, and disposes the connection before
 * returning. The workflow helpers read a branch's online-approval flag, the user recorded on a
 * matching workflow row, and that user's SSO id. They switch the SQL dialect or the parameter
 * prefix on DbProvider, treating Oracle apart from the other provider.
 */
using Dapper;
using Dorlevel.Common;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Model;
using System;
using System.Data;
using System.Data.Common;
using System.Dynamic;

using System.Linq;

namespace Dorlevel.Database.Repository
{
    public class GenericCustomRepo : BaseRepository<BaseModel>
    {
        public GenericCustomRepo(string _DbName) : base((string)null, _DbName)
        {
        }

        public GenericCustomRepo(NetContextInfo _DorlevelSessionInfo) : base(_DorlevelSessionInfo)
        {
        }

        /// <summary>
        /// The command is bound to a new, unopened connection; the caller must open it and dispose
        /// both, as ExecuteCustomSQL does.
        /// </summary>
        public IDbCommand CreateDbCommand()
        {
            DbConnection conn = CreateConnection();
            return (conn.CreateCommand());
        }

        //WorkFlow
        public bool CheckOnlineApprovalSystem(int pBranchCode)
        {
            string OnlineApprovalSytem;
            using (DbConnection conn = CreateConnection())
            {
                string strSql = string.Format("SELECT ONLINE_ONAY_SISTEMI FROM TBLPARAM WHERE SUBE_KODU = {0}", pBranchCode.ToString());
                conn.Open();
                // DefaultIfEmpty makes a missing row yield an empty string, while a NULL column
                // yields null, and both end up false below. ToUpper makes the check
                // case-insensitive, so "e" also returns true.
                OnlineApprovalSytem = conn.Query<string>(strSql).DefaultIfEmpty(string.Empty).First();
            }
            return OnlineApprovalSytem != null && OnlineApprovalSytem.ToUpper() == "E";
        }


        public string GetWorkFlowKullaniciNo(int pBranchCode, int pOnlineOnayId)
        {
            string KullaniciNo;

            using (DbConnection conn = CreateConnection())
            {
                // Oracle has no TOP, so it limits the result to one row with ROWNUM = 1; other
                // providers use TOP 1.
                string strSql = DbProvider == DbProviderType.Oracle
                    ? string.Format("SELECT KULLANICINO FROM TBLWORKFLOWTRA WHERE ONLINE_ONAY_ID={0} AND DURUMU='B' AND SUBE_KODU = {1} AND ROWNUM = 1", pOnlineOnayId.ToString(), pBranchCode.ToString())
                    : string.Format("SELECT TOP 1 KULLANICINO FROM TBLWORKFLOWTRA WHERE ONLINE_ONAY_ID={0} AND DURUMU='B' AND SUBE_KODU = {1}", pOnlineOnayId.ToString(), pBranchCode.ToString());
                conn.Open();
                KullaniciNo = conn.Query<string>(strSql).DefaultIfEmpty(string.Empty).First();
            }


            // Null only arises when the row exists but KULLANICINO is NULL; a missing row already
            // gives an empty string.
            if (KullaniciNo != null)
            {
                return KullaniciNo;
            }

            else
                return "";
        }


        public string GetSSOUserId(int pBranchCode, string pKullaniciNo)
        {
            string SSOUserId;
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                // The user number is bound as a parameter named KullaniciNo, with the placeholder
                // prefix the provider expects; the branch code is an int and is formatted straight
                // into the text.
                string paramPrefix = DbProvider == DbProviderType.Oracle ? ":" : "@";
                string strSql = string.Format("SELECT SSOUSERID FROM TBLKULLANP WHERE KULLANICI_NO={0}KullaniciNo AND SUBE_KODU = {1}", paramPrefix, pBranchCode.ToString());
                SSOUserId = conn.Query<string>(strSql, new { KullaniciNo = pKullaniciNo }).DefaultIfEmpty(string.Empty).First();
            }

            //SSOUserId valid degil ise 0 atanýyor
            if (SSOUserId != null)
            {
                return SSOUserId;
            }
            else
                return "0";
        }

        public DataTable ExecuteCustomSQL(string _SQL)
        {
            using (IDbCommand command = CreateDbCommand())
            using (IDbConnection connection = command.Connection)
            {
                command.CommandText = _SQL;
                command.Connection.Open();
                DataTable dataTable = new DataTable();
                using (IDataReader reader = command.ExecuteReader())
                {
                    dataTable.Load(reader);
                    // A statement that returns no rows, including a SELECT with an empty result,
                    // is replaced by a one-row table whose AfRowCo column holds
                    // reader.RecordsAffected. For example, it holds 3 after an UPDATE that changed
                    // three rows.
                    if (dataTable.Rows.Count == 0) // Insert, Update, Delete etc.
                    {
                        dataTable.Clear();
                        dataTable.Columns.Clear();
                        dataTable.Columns.Add("AfRowCo", typeof(int));
                        DataRow dataRow = dataTable.NewRow();
                        dataRow["AfRowCo"] = reader.RecordsAffected;
                        dataTable.Rows.Add(dataRow);
                    }
                }
                command.Connection.Close();
                // String cells are converted back from substitutes before returning, and the outer
                // using disposes the connection.
                return dataTable.ConvertToTurkish();
            }
        }
    }
    
}
