/*
 * Writes user lists to the database using inherited connections. Save collapses duplicate users,
 * then inserts each remaining user with its own command inside one transaction, choosing the
 * insert text by provider and user type. BulkInsert copies a prepared DataTable into a SQL Server
 * table in one operation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Data.SqlClient;
using System.Data.Common;
using Dorlevel.EFatura.DataObjects.Repository;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UserListRepository : BaseRepository
    {
        /// <summary>
        /// Copies all rows of dt into DestinationTable over cn. It returns a fixed success text, or
        /// the exception message when WriteToServer fails, so callers must check the string rather
        /// than catch.
        /// </summary>
        public string BulkInsert(DataTable dt, string DestinationTable, SqlConnection cn)
        {
            using (SqlBulkCopy sqlBulk = new SqlBulkCopy(cn))
            {
                sqlBulk.DestinationTableName = DestinationTable;
                try
                {
                    sqlBulk.WriteToServer(dt);
                    return "Aktarım Tamamlandı";
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }

            }
        }

        public void Save(FatIrsUserList usrList)
        {
            if (usrList == null || usrList.FatIrsUsers == null || usrList.FatIrsUsers.Length == 0)
                return;
            // Users are duplicates when identifier, user type and lower-cased alias all match.
            // Each group keeps its last element, so the later entry wins: aliases Urn:X and urn:x
            // with equal identifier and type leave only the second, with its own spelling.
            var tmpList = usrList.FatIrsUsers.GroupBy(u => new { Alias = u.Alias.ToLowerInvariant(), u.Identifier, u.FatIrsUserType }).Select(k => k);
            var clearUserList = new FatIrsUserList();
            var tmpSavedList = new List<FatIrsUser>();
            foreach (var item in tmpList)
            {
                var lastItem = item.Last();
                tmpSavedList.Add(lastItem);
            }
            clearUserList.FatIrsUsers = tmpSavedList.ToArray();
            if (clearUserList.FatIrsUsers.Length == 0)
                return;
            using (var connection = CreateConnection())
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        foreach (var user in clearUserList.FatIrsUsers)
                        {
                            var command = connection.CreateCommand();
                            command.Transaction = transaction;
                            // SQL Server or Oracle text is chosen by command type. Within that,
                            // userEfat gets the Efat insert and every other user type gets the
                            // EIrs insert.
                            command.CommandText = command is SqlCommand ? user.FatIrsUserType==IrsFatUserEnum.userEfat ? SqlStrings.InsertSQLTmpEfatCari: SqlStrings.InsertSQLTmpEIrsCari: user.FatIrsUserType==IrsFatUserEnum.userEfat ?  SqlStrings.InsertOraTmpEfatCari : SqlStrings.InsertOraTmpEIrsCari;
                            var p1 = command.CreateParameter();
                            p1.ParameterName = "IDENTIFIER";
                            p1.DbType = System.Data.DbType.String;
                            p1.Value = user.Identifier;
                            command.Parameters.Add(p1);
                            var p2 = command.CreateParameter();
                            p2.ParameterName = "ALIAS";
                            p2.DbType = System.Data.DbType.String;
                            p2.Value = user.Alias;
                            command.Parameters.Add(p2);
                            var p3 = command.CreateParameter();
                            p3.ParameterName = "TITLE";
                            p3.DbType = System.Data.DbType.String;
                            // Titles longer than 190 characters keep only the first 190 characters
                            // after ConvertFromTurkish.
                            p3.Value = user.Title.Length > 190 ? user.Title.ConvertFromTurkish().Substring(0, 190) : user.Title.ConvertFromTurkish();
                            command.Parameters.Add(p3);
                            var p4 = command.CreateParameter();
                            p4.ParameterName = "EFATTYPE";
                            p4.DbType = System.Data.DbType.String;
                            p4.Value = user.Type;
                            command.Parameters.Add(p4);
                            var p5 = command.CreateParameter();
                            p5.ParameterName = "TARIH";
                            p5.DbType = System.Data.DbType.Date;
                            // RegisterTime is parsed by Convert.ToDateTime, and only its date part
                            // is stored.
                            p5.Value = Convert.ToDateTime(user.RegisterTime).Date;
                            command.Parameters.Add(p5);
                            var p6 = command.CreateParameter();
                            p6.ParameterName = "PROFILEID";
                            p6.DbType = System.Data.DbType.Int32;
                            // Every row gets profile 0, and every row is marked active with E.
                            p6.Value = 0;
                            command.Parameters.Add(p6);
                            var p7 = command.CreateParameter();
                            p7.ParameterName = "AKTIF";
                            p7.DbType = System.Data.DbType.String;
                            p7.Value = "E";
                            command.Parameters.Add(p7);
                            // These commands skip FixCommand, so their text and parameter names
                            // are used exactly as SqlStrings defines them.
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        // One failed insert rolls back the whole list, and the exception is
                        // rethrown to the caller.
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (connection.State == System.Data.ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }


    }
}
