/*
 * Reads company, business-unit, e-invoice party and stored-document records through ADO.NET and
 * maps each result row onto entity objects. Every method follows the same sequence: it opens a
 * connection from CreateConnection, builds a command from a SqlStrings text, adds named
 * parameters, passes the command to BaseRepository.FixCommand, and reads rows until the reader is
 * exhausted. The readers use CommandBehavior.CloseConnection, so closing the reader also closes
 * the connection, and a finally block closes the connection if an early exception left it open.
 * The methods differ in how they handle errors: some swallow exceptions, some let them propagate,
 * and one logs them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;
using Dorlevel.EFatura.DataObjects.Entity;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// The class is exposed to COM, so its public methods can be called from COM clients as well as
    /// from .NET code.
    /// </summary>
    [ComVisible(true)]
    public class CompanyRepository : BaseRepository
    {

        /// <summary>
        /// Lists the business units for the named company. The company name is used as a prefix for
        /// the table name in the SQL text. Any exception, including a failure to run the query, is
        /// swallowed and produces an empty list, so callers cannot tell a failure apart from a
        /// company with no rows.
        /// </summary>
        public List<TBLISLETMELER> GetIsletmeler(string company)
        {
            var isletmeler = new List<TBLISLETMELER>();
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();

                DbCommand cmd = connection.CreateCommand();
                try
                {
                    // The prefix depends on the provider. For SqlClient, company "ABC" becomes
                    // "ABC.." (database, default schema, then table). For other providers it
                    // becomes "ABC." instead. The name is placed directly into the SQL text rather
                    // than passed as a parameter.
                    cmd.CommandText = string.Format(SqlStrings.GetTblIsletmeler, GetProviderType() == ProviderType.SystemDataSqlClient ? company + ".." : company + ".");
                    BaseRepository.FixCommand(cmd);

                    DbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    while (dataReader.Read())
                    {
                        // Only the name goes through ConvertToTurkish. A DBNull in ISLETME_KODU
                        // makes Convert.ToInt16 throw, and the catch below then discards every row
                        // read so far.
                        var isletme = new TBLISLETMELER
                        {
                            ADI = dataReader["ADI"] == DBNull.Value ? string.Empty : dataReader["ADI"].ToString().ConvertToTurkish(),
                            ISLETME_KODU = Convert.ToInt16(dataReader["ISLETME_KODU"])
                        };
                        isletmeler.Add(isletme);
                    }
                    // Closing the reader also closes the connection because of CloseConnection, so
                    // the finally block normally finds the connection already closed.
                    dataReader.Close();
                    return isletmeler;
                }
                catch (Exception)
                {
                    // This swallows all exceptions, including ones thrown by connection.Open,
                    // because Open sits outside this try.
                    return new List<TBLISLETMELER>();
                }
                finally
                {
                    // This closes the connection only if an exception was thrown after Open but
                    // before the reader was closed.
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Lists company/year pairs. Unlike GetIsletmeler, this method has no catch, so database
        /// and conversion errors reach the caller.
        /// </summary>
        public List<SIRKETLER30> GetSirketler30()
        {
            short? shortNull = null;
            var sirketler = new List<SIRKETLER30>();
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();

                DbCommand cmd = connection.CreateCommand();
                try
                {
                    cmd.CommandText = SqlStrings.GetSirketler30;
                    // The second argument true is passed here, as in the TBLEFATCARI queries, but
                    // not in GetIsletmeler or GetDocument.
                    BaseRepository.FixCommand(cmd, true);

                    DbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    while (dataReader.Read())
                    {
                        // A null SIRKETYILI becomes a null short rather than zero. Non-null values
                        // must fit in Int16, or Convert.ToInt16 throws.
                        var sirket = new SIRKETLER30
                        {
                            SIRKET = dataReader["SIRKET"] == DBNull.Value ? string.Empty : dataReader["SIRKET"].ToString().ConvertToTurkish(),
                            SIRKETYILI = dataReader["SIRKETYILI"] == DBNull.Value ? shortNull : Convert.ToInt16(dataReader["SIRKETYILI"])
                        };
                        sirketler.Add(sirket);
                    }
                    dataReader.Close();
                    return sirketler;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Returns every e-invoice party row for the given identifier. A null or empty identifier
        /// returns null, not an empty list, and no query is run. A query that matches nothing
        /// returns an empty list.
        /// </summary>
        public List<TBLEFATCARI> GetTblEfatCari(string identifier)
        {
            if (string.IsNullOrEmpty(identifier)) return null;
            byte? nullByte = null;
            DateTime? nullDate = null;
            var efatCaris = new List<TBLEFATCARI>();
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand cmd = connection.CreateCommand();
                try
                {
                    cmd.CommandText = SqlStrings.GetEfatCari;
                    DbParameter dbParameter = cmd.CreateParameter();
                    // The parameter is added by name. FixCommand runs after the parameter is
                    // added, so it sees both the SQL text and the parameter.
                    dbParameter.ParameterName = "IDENTIFIER";
                    dbParameter.DbType = DbType.String;
                    dbParameter.Value = identifier;
                    cmd.Parameters.Add(dbParameter);
                    BaseRepository.FixCommand(cmd, true);
                    DbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dataReader.Read())
                    {
                        // NULL text columns become empty strings, and a NULL date or profile
                        // becomes null. Only TITLE goes through ConvertToTurkish. TARIH is unboxed
                        // directly, so the column must hold a DateTime. PROFILEID values outside
                        // 0–255 make Convert.ToByte throw, and the exception propagates.
                        var infects = new TBLEFATCARI
                        {
                            IDENTIFIER = dataReader["IDENTIFIER"] == DBNull.Value ? string.Empty : dataReader["IDENTIFIER"].ToString(),
                            ALIAS = dataReader["ALIAS"] == DBNull.Value ? string.Empty : dataReader["ALIAS"].ToString(),
                            TITLE = dataReader["TITLE"] == DBNull.Value ? string.Empty : dataReader["TITLE"].ToString().ConvertToTurkish(),
                            EFATTYPE = dataReader["EFATTYPE"] == DBNull.Value ? string.Empty : dataReader["EFATTYPE"].ToString(),
                            TARIH = dataReader["TARIH"] == DBNull.Value ? nullDate : (DateTime?)dataReader["TARIH"],
                            PROFILEID = dataReader["PROFILEID"] == DBNull.Value ? nullByte : Convert.ToByte(dataReader["PROFILEID"]),
                            UPDATE_KODU = dataReader["UPDATE_KODU"] == DBNull.Value ? string.Empty : dataReader["UPDATE_KODU"].ToString(),
                        };
                        efatCaris.Add(infects);
                    }
                    dataReader.Close();
                    return efatCaris;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Works the same way as the identifier lookup, but filters by alias. A null or empty alias
        /// returns null without querying.
        /// </summary>
        public List<TBLEFATCARI> GetTblEfatCariByAlias(string alias)
        {
            if (string.IsNullOrEmpty(alias)) return null;
            byte? nullByte = null;
            DateTime? nullDate = null;
            var efatCaris = new List<TBLEFATCARI>();
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand cmd = connection.CreateCommand();
                try
                {
                    cmd.CommandText = SqlStrings.GetEfatCariByAlias;
                    DbParameter dbParameter = cmd.CreateParameter();
                    dbParameter.ParameterName = "ALIAS";
                    dbParameter.DbType = DbType.String;
                    dbParameter.Value = alias;
                    cmd.Parameters.Add(dbParameter);
                    BaseRepository.FixCommand(cmd, true);
                    DbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dataReader.Read())
                    {
                        // The row mapping is identical to the one in GetTblEfatCari, so any column
                        // change must be made in all three copies.
                        var infects = new TBLEFATCARI
                        {
                            IDENTIFIER = dataReader["IDENTIFIER"] == DBNull.Value ? string.Empty : dataReader["IDENTIFIER"].ToString(),
                            ALIAS = dataReader["ALIAS"] == DBNull.Value ? string.Empty : dataReader["ALIAS"].ToString(),
                            TITLE = dataReader["TITLE"] == DBNull.Value ? string.Empty : dataReader["TITLE"].ToString().ConvertToTurkish(),
                            EFATTYPE = dataReader["EFATTYPE"] == DBNull.Value ? string.Empty : dataReader["EFATTYPE"].ToString(),
                            TARIH = dataReader["TARIH"] == DBNull.Value ? nullDate : (DateTime?)dataReader["TARIH"],
                            PROFILEID = dataReader["PROFILEID"] == DBNull.Value ? nullByte : Convert.ToByte(dataReader["PROFILEID"]),
                            UPDATE_KODU = dataReader["UPDATE_KODU"] == DBNull.Value ? string.Empty : dataReader["UPDATE_KODU"].ToString(),
                        };
                        efatCaris.Add(infects);
                    }
                    dataReader.Close();
                    return efatCaris;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Filters by both alias and identifier. Only alias is checked before querying. The
        /// identifier is bound as given, including when it is null or empty.
        /// </summary>
        public List<TBLEFATCARI> GetTblEfatCari(string alias, string identifier)
        {
            if (string.IsNullOrEmpty(alias)) return null;
            byte? nullByte = null;
            DateTime? nullDate = null;
            var efatCaris = new List<TBLEFATCARI>();
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand cmd = connection.CreateCommand();
                try
                {
                    cmd.CommandText = SqlStrings.GetEfatCariByAliasAndIdentifier;
                    DbParameter dbParameter = cmd.CreateParameter();
                    // Two separate named parameters are created, and they must match the names
                    // used in GetEfatCariByAliasAndIdentifier.
                    dbParameter.ParameterName = "ALIAS";
                    dbParameter.DbType = DbType.String;
                    dbParameter.Value = alias;
                    cmd.Parameters.Add(dbParameter);
                    DbParameter dbParameter2 = cmd.CreateParameter();
                    dbParameter2.ParameterName = "IDENTIFIER";
                    dbParameter2.DbType = DbType.String;
                    dbParameter2.Value = identifier;
                    cmd.Parameters.Add(dbParameter2);
                    BaseRepository.FixCommand(cmd, true);
                    DbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dataReader.Read())
                    {
                        // This is the same mapping as in the single-key lookups: empty strings for
                        // NULL text and null for a NULL date or profile.
                        var infects = new TBLEFATCARI
                        {
                            IDENTIFIER = dataReader["IDENTIFIER"] == DBNull.Value ? string.Empty : dataReader["IDENTIFIER"].ToString(),
                            ALIAS = dataReader["ALIAS"] == DBNull.Value ? string.Empty : dataReader["ALIAS"].ToString(),
                            TITLE = dataReader["TITLE"] == DBNull.Value ? string.Empty : dataReader["TITLE"].ToString().ConvertToTurkish(),
                            EFATTYPE = dataReader["EFATTYPE"] == DBNull.Value ? string.Empty : dataReader["EFATTYPE"].ToString(),
                            TARIH = dataReader["TARIH"] == DBNull.Value ? nullDate : (DateTime?)dataReader["TARIH"],
                            PROFILEID = dataReader["PROFILEID"] == DBNull.Value ? nullByte : Convert.ToByte(dataReader["PROFILEID"]),
                            UPDATE_KODU = dataReader["UPDATE_KODU"] == DBNull.Value ? string.Empty : dataReader["UPDATE_KODU"].ToString(),
                        };
                        efatCaris.Add(infects);
                    }
                    dataReader.Close();
                    return efatCaris;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Hidden from COM even though the class is visible. Returns the stored bytes and file name
        /// for a record number. Errors never reach the caller: the method returns a TBLEVRAK whose
        /// fields stay at their defaults or keep whatever was read before the failure.
        /// </summary>
        [ComVisible(false)]
        public TBLEVRAK GetDocument(int kayitNo)
        {
            // The connection is declared outside the using block so that the finally block can
            // still reach it. The opened flag records whether Open succeeded.
            DbConnection connection = null;
            bool opened = false;
            var document = new TBLEVRAK();
            try
            {
                // The using statement assigns to the outer variable and disposes the connection on
                // exit, so by the time the finally block runs the state is normally already
                // closed.
                using (connection = CreateConnection())
                {
                    connection.Open();
                    opened = true;

                    DbCommand cmd = connection.CreateCommand();
                    cmd.CommandText = SqlStrings.GetDocument;
                    DbParameter dbParameter = cmd.CreateParameter();
                    dbParameter.ParameterName = "KAYITNO";
                    dbParameter.DbType = DbType.Int32;
                    dbParameter.Value = kayitNo;
                    cmd.Parameters.Add(dbParameter);
                    BaseRepository.FixCommand(cmd);

                    DbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    // Each row overwrites the same object, so with several matches the last row
                    // read wins. With no rows, BILGI and DOSYAADI stay at their defaults.
                    while (dataReader.Read())
                    {
                        // A NULL BILGI becomes a null array. A non-null value must be binary data,
                        // because it is cast straight to byte[].
                        document.BILGI = dataReader["BILGI"] == DBNull.Value ? null : (byte[])dataReader["BILGI"];
                        document.DOSYAADI = dataReader["DOSYAADI"] == DBNull.Value ? string.Empty : dataReader["DOSYAADI"].ToString().ConvertToTurkish();
                    }
                    dataReader.Close();
                }
                return document;
            }
            catch (Exception ex)
            {
                // The error is logged only when the connection had opened. Failures in
                // CreateConnection or Open are dropped silently, and the partly filled document is
                // returned.
                if (opened)
                {
                    EFaturaRepository.InsertLog($"Error on GetEnvelopeXml:{ex}");
                }
            }
            finally
            {
                // Checking for null covers the case where CreateConnection itself threw and no
                // connection was ever assigned.
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            // This line is reached only after an exception. It returns the same object that was
            // being filled when the error occurred.
            return document;
        }
    }
}
