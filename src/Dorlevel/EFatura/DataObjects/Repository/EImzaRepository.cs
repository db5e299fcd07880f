namespace Dorlevel.EFatura.DataObjects.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using Entity;
    using Newtonsoft.Json;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Exposed to COM, so changing the public members or their signatures affects COM callers.
    /// </summary>
    [ComVisible(true)]
    public class EImzaRepository : BaseRepository
    {

        /// <summary>
        /// Kurulum sonu ayar bilgilerini kaydetmek için kullanılır.Kayıt yoksa yeni 
        /// kayıt açar varsa update ederek kaydı günceller
        /// </summary>
        /// <param name="eImzareg"></param>
        public void Save(TBLEIMZAREG eImzareg)
        {
            // Defaulting here keeps the lookup key and the inserted row on the same computer name.
            if (string.IsNullOrEmpty(eImzareg.COMPUTERNAME))
                eImzareg.COMPUTERNAME = System.Environment.MachineName;
            // Branch -1 skips the per-branch override, so the existence check sees the stored row.
            // Get also creates the table when it is missing, which the insert below relies on.
            var existEImzareg = Get(eImzareg.COMPUTERNAME, eImzareg.SIRKET, eImzareg.ISLETME_KODU, -1);
            if (existEImzareg != null)
            {
                // Update replaces the row by a delete and an insert in its own transaction.
                Update(eImzareg);
                return;
            }

            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                // The existence check above ran on its own connection before this transaction
                // began.
                using (DbTransaction transaction = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        DbCommand cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;

                        cmd.CommandText = SqlStrings.InsertEImzaReg;
                        eImzareg.CreateParameters(cmd);
                        FixCommand(cmd);

                        cmd.ExecuteNonQuery();

                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        // Rollback leaves no partial insert, and the original exception is
                        // rethrown unchanged.
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open) conn.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Bilgisayar ve ana program bilgilerine göre ayarlar alınır
        /// </summary>
        /// <returns>TBLEIMZAREG nesnesi.NULL dönebilir</returns>
        public TBLEIMZAREG Get(string computerName, string company, int entity, int branch)
        {
            // TableExists also runs the column upgrades, so every read can issue DDL and opens
            // extra connections before the query itself.
            if (!TableExists())
                Create();
            TBLEIMZAREG eImzareg = null;
            // Typed nulls give both arms of each conditional below the same nullable type. A bare
            // null paired with an int has no common type unless the compiler supports target-typed
            // conditionals.
            int? NUL_INT = null;
            short? NULL_SHORT = null;
            DateTime? NUL_DATET = null;
            decimal? NUL_DEC = null;
            using (var connection = CreateConnection())
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                try
                {
                    cmd.CommandText = SqlStrings.GetEImzaReg;

                    var pComputeName = cmd.CreateParameter();
                    pComputeName.ParameterName = "COMPUTERNAME";
                    pComputeName.DbType = DbType.String;
                    pComputeName.Value = string.IsNullOrEmpty(computerName) ? Environment.MachineName : computerName;
                    cmd.Parameters.Add(pComputeName);

                    var pCompany = cmd.CreateParameter();
                    pCompany.ParameterName = "SIRKET";
                    pCompany.DbType = DbType.String;
                    pCompany.Value = company;
                    cmd.Parameters.Add(pCompany);

                    var pentity = cmd.CreateParameter();
                    pentity.ParameterName = "ISLETME_KODU";
                    pentity.DbType = DbType.Int32;
                    pentity.Value = entity;
                    cmd.Parameters.Add(pentity);

                    FixCommand(cmd);

                    // CloseConnection ties the connection to the reader, so closing the reader
                    // also closes the connection and the finally check then finds it closed.
                    var dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    // Only the last row is kept, so if the key matches several rows the earlier
                    // ones are dropped.
                    while (dr.Read())
                    {
                        // ISLETME_KODU and INTEGRATOR_BRANCH go through Convert.ToInt16, so a
                        // stored 40000 throws OverflowException. The YEDEK columns use direct
                        // unboxing casts, which throw InvalidCastException unless the provider
                        // returns exactly DateTime, decimal or int.
                        eImzareg = new TBLEIMZAREG
                        {
                            COMPUTERNAME = dr["COMPUTERNAME"].ToString(),
                            SIRKET = dr["SIRKET"].ToString(),
                            ISLETME_KODU = Convert.ToInt16(dr["ISLETME_KODU"]),
                            TEST = Convert.ToBoolean(dr["TEST"]),
                            SEAL_USAGE = Convert.ToBoolean(dr["SEAL_USAGE"]),
                            SEAL_LIBRARY = dr["SEAL_LIBRARY"] == DBNull.Value ? null : dr["SEAL_LIBRARY"].ToString(),
                            SEAL_PASSWORD = dr["SEAL_PASSWORD"] == DBNull.Value ? null : dr["SEAL_PASSWORD"].ToString(),
                            SLOTID = dr["SLOTID"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["SLOTID"]),
                            CERTIFICATE_HANDLE = dr["CERTIFICATE_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["CERTIFICATE_HANDLE"]),
                            PUBLICKEY_HANDLE = dr["PUBLICKEY_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["PUBLICKEY_HANDLE"]),
                            PRIVATEKEY_HANDLE = dr["PRIVATEKEY_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["PRIVATEKEY_HANDLE"]),
                            INTEGRATOR_USER = dr["INTEGRATOR_USER"] == DBNull.Value ? null : dr["INTEGRATOR_USER"].ToString(),
                            INTEGRATOR_OLDDATA= dr["INTEGRATOR_OLDDATA"] == DBNull.Value ? null : dr["INTEGRATOR_OLDDATA"].ToString(),
                            INTEGRATOR_PASSWORD= dr["INTEGRATOR_PASSWORD"] == DBNull.Value ? null : dr["INTEGRATOR_PASSWORD"].ToString(),
                            INTEGRATOR_VERSION= dr["INTEGRATOR_VERSION"] == DBNull.Value ? null : dr["INTEGRATOR_VERSION"].ToString(),
                            INTEGRATOR_BRANCH= dr["INTEGRATOR_BRANCH"] == DBNull.Value ? NULL_SHORT : Convert.ToInt16(dr["INTEGRATOR_BRANCH"]),
                            C_YEDEK1= dr["C_YEDEK1"] == DBNull.Value ? null : dr["C_YEDEK1"].ToString(),
                            C_YEDEK2= dr["C_YEDEK2"] == DBNull.Value ? null : dr["C_YEDEK2"].ToString(),
                            D_YEDEK1= dr["D_YEDEK1"] == DBNull.Value ? NUL_DATET : (DateTime)dr["D_YEDEK1"],
                            D_YEDEK2= dr["D_YEDEK2"] == DBNull.Value ? NUL_DATET : (DateTime)dr["D_YEDEK2"],
                            F_YEDEK1= dr["F_YEDEK1"] == DBNull.Value ? NUL_DEC : (decimal)dr["F_YEDEK1"],
                            F_YEDEK2= dr["F_YEDEK2"] == DBNull.Value ? NUL_DEC : (decimal)dr["F_YEDEK2"],
                            I_YEDEK1= dr["I_YEDEK1"] == DBNull.Value ? NUL_INT : (int)dr["I_YEDEK1"],
                            I_YEDEK2= dr["I_YEDEK2"] == DBNull.Value ? NUL_INT : (int)dr["I_YEDEK2"],
                            S_YEDEK1= dr["S_YEDEK1"] == DBNull.Value ? null : dr["S_YEDEK1"].ToString(),
                            S_YEDEK2= dr["S_YEDEK2"] == DBNull.Value ? null : dr["S_YEDEK2"].ToString(),
                        };
                    }

                    dr.Close();

                    // A branch of -1 returns the row as stored. Any other value looks up
                    // per-branch credentials in the JSON held in S_YEDEK1.
                    if (eImzareg != null && !(branch == -1))
                    {
                        if (!string.IsNullOrEmpty(eImzareg.S_YEDEK1))
                        {
                            // S_YEDEK1 must hold JSON that deserializes to DetailBranches.
                            // Malformed text throws from JsonConvert and Get returns no result.
                            DetailBranches branches = JsonConvert.DeserializeObject<DetailBranches>(eImzareg.S_YEDEK1);
                            if (branches.DetailSettings != null)
                            {
                                // The first DetailSettings entry whose SendBranch equals branch
                                // replaces user, password and INTEGRATOR_BRANCH. With no match the
                                // row's own values stay.
                                foreach (DetailBranchDisplay branch_ in branches.DetailSettings)
                                {
                                    if (branch == branch_.SendBranch)
                                    {
                                        eImzareg.INTEGRATOR_USER = branch_.User;
                                        eImzareg.INTEGRATOR_PASSWORD = branch_.Password;
                                        eImzareg.INTEGRATOR_BRANCH = branch_.DownloadBranch;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    return eImzareg;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                        connection.Close();
                }

            }
        }
        /// <summary>
        /// Bilgisayar ismi ile firmaya ait tüm ayarları alır
        /// </summary>
        /// <returns></returns>
        public List<TBLEIMZAREG> GetAllByComputer(string computerName = "")
        {
            if (!TableExists())
                Create();
            var eImzaregList = new List<TBLEIMZAREG>();
            int? NUL_INT = null;
            short? NULL_SHORT = null;
            DateTime? NUL_DATET = null;
            decimal? NUL_DEC = null;
            using (var connection = CreateConnection())
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                try
                {
                    // Filters by computer name only, returning one entry per company and entity.
                    // No per-branch override is applied.
                    cmd.CommandText = SqlStrings.GetAllEImzaRegByComputer;

                    var pComputeName = cmd.CreateParameter();
                    pComputeName.ParameterName = "COMPUTERNAME";
                    pComputeName.DbType = DbType.String;
                    pComputeName.Value = string.IsNullOrEmpty(computerName) ? Environment.MachineName : computerName;
                    cmd.Parameters.Add(pComputeName);

                    FixCommand(cmd);

                    var dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dr.Read())
                    {
                        // ConvertToTurkish is applied to the name, company, seal library and
                        // INTEGRATOR_OLDDATA only, while the user and passwords stay as read. Get
                        // and GetAll apply it to nothing, so the same row may read differently
                        // here.
                        var eImzareg = new TBLEIMZAREG
                        {
                            COMPUTERNAME = dr["COMPUTERNAME"].ToString().ConvertToTurkish(),
                            SIRKET = dr["SIRKET"].ToString().ConvertToTurkish(),
                            ISLETME_KODU = Convert.ToInt16(dr["ISLETME_KODU"]),
                            TEST = Convert.ToBoolean(dr["TEST"]),
                            SEAL_USAGE = Convert.ToBoolean(dr["SEAL_USAGE"]),
                            SEAL_LIBRARY = dr["SEAL_LIBRARY"] == DBNull.Value ? null : dr["SEAL_LIBRARY"].ToString().ConvertToTurkish(),
                            SEAL_PASSWORD = dr["SEAL_PASSWORD"] == DBNull.Value ? null : dr["SEAL_PASSWORD"].ToString(),
                            SLOTID = dr["SLOTID"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["SLOTID"]),
                            CERTIFICATE_HANDLE = dr["CERTIFICATE_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["CERTIFICATE_HANDLE"]),
                            PUBLICKEY_HANDLE = dr["PUBLICKEY_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["PUBLICKEY_HANDLE"]),
                            PRIVATEKEY_HANDLE = dr["PRIVATEKEY_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["PRIVATEKEY_HANDLE"]),
                            INTEGRATOR_USER = dr["INTEGRATOR_USER"] == DBNull.Value ? null : dr["INTEGRATOR_USER"].ToString(),
                            INTEGRATOR_OLDDATA = dr["INTEGRATOR_OLDDATA"] == DBNull.Value ? null : dr["INTEGRATOR_OLDDATA"].ToString().ConvertToTurkish(),
                            INTEGRATOR_PASSWORD = dr["INTEGRATOR_PASSWORD"] == DBNull.Value ? null : dr["INTEGRATOR_PASSWORD"].ToString(),
                            INTEGRATOR_VERSION=dr["INTEGRATOR_VERSION"] == DBNull.Value ? null : dr["INTEGRATOR_VERSION"].ToString(),
                            INTEGRATOR_BRANCH= dr["INTEGRATOR_BRANCH"] == DBNull.Value ? NULL_SHORT : Convert.ToInt16(dr["INTEGRATOR_BRANCH"]),
                            C_YEDEK1= dr["C_YEDEK1"] == DBNull.Value ? null : dr["C_YEDEK1"].ToString(),
                            C_YEDEK2= dr["C_YEDEK2"] == DBNull.Value ? null : dr["C_YEDEK2"].ToString(),
                            D_YEDEK1= dr["D_YEDEK1"] == DBNull.Value ? NUL_DATET : (DateTime)dr["D_YEDEK1"],
                            D_YEDEK2= dr["D_YEDEK2"] == DBNull.Value ? NUL_DATET : (DateTime)dr["D_YEDEK2"],
                            F_YEDEK1= dr["F_YEDEK1"] == DBNull.Value ? NUL_DEC : (decimal)dr["F_YEDEK1"],
                            F_YEDEK2= dr["F_YEDEK2"] == DBNull.Value ? NUL_DEC : (decimal)dr["F_YEDEK2"],
                            I_YEDEK1= dr["I_YEDEK1"] == DBNull.Value ? NUL_INT : (int)dr["I_YEDEK1"],
                            I_YEDEK2= dr["I_YEDEK2"] == DBNull.Value ? NUL_INT : (int)dr["I_YEDEK2"],
                            S_YEDEK1= dr["S_YEDEK1"] == DBNull.Value ? null : dr["S_YEDEK1"].ToString(),
                            S_YEDEK2= dr["S_YEDEK2"] == DBNull.Value ? null : dr["S_YEDEK2"].ToString()
                        };

                        eImzaregList.Add(eImzareg);
                    }

                    dr.Close();
                    return eImzaregList;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                        connection.Close();
                }

            }
        }
        /// <summary>
        /// Tüm ayarlar alınır.
        /// </summary>
        /// <returns>TBLEIMZAREG</returns>
        public List<TBLEIMZAREG> GetAll()
        {
            if (!TableExists())
                Create();

            var eImzaregList = new List<TBLEIMZAREG>();
            int? NUL_INT = null;
            short? NULL_SHORT = null;
            DateTime? NUL_DATET = null;
            decimal? NUL_DEC = null;
            using (var connection = CreateConnection())
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                try
                {
                    // Returns every row in the table with values as stored and no per-branch
                    // override.
                    cmd.CommandText = SqlStrings.GetAllEImzaReg;

                    FixCommand(cmd);

                    var dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dr.Read())
                    {
                        var eImzareg = new TBLEIMZAREG
                        {
                            COMPUTERNAME = dr["COMPUTERNAME"].ToString(),
                            SIRKET = dr["SIRKET"].ToString(),
                            ISLETME_KODU = Convert.ToInt16(dr["ISLETME_KODU"]),
                            TEST = Convert.ToBoolean(dr["TEST"]),
                            SEAL_USAGE = Convert.ToBoolean(dr["SEAL_USAGE"]),
                            SEAL_LIBRARY = dr["SEAL_LIBRARY"] == DBNull.Value ? null : dr["SEAL_LIBRARY"].ToString(),
                            SEAL_PASSWORD = dr["SEAL_PASSWORD"] == DBNull.Value ? null : dr["SEAL_PASSWORD"].ToString(),
                            SLOTID = dr["SLOTID"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["SLOTID"]),
                            CERTIFICATE_HANDLE = dr["CERTIFICATE_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["CERTIFICATE_HANDLE"]),
                            PUBLICKEY_HANDLE = dr["PUBLICKEY_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["PUBLICKEY_HANDLE"]),
                            PRIVATEKEY_HANDLE = dr["PRIVATEKEY_HANDLE"] == DBNull.Value ? NUL_INT : Convert.ToInt32(dr["PRIVATEKEY_HANDLE"]),
                            INTEGRATOR_USER = dr["INTEGRATOR_USER"] == DBNull.Value ? null : dr["INTEGRATOR_USER"].ToString(),
                            INTEGRATOR_OLDDATA = dr["INTEGRATOR_OLDDATA"] == DBNull.Value ? null : dr["INTEGRATOR_OLDDATA"].ToString(),
                            INTEGRATOR_PASSWORD = dr["INTEGRATOR_PASSWORD"] == DBNull.Value ? null : dr["INTEGRATOR_PASSWORD"].ToString(),
                            INTEGRATOR_VERSION=dr["INTEGRATOR_VERSION"] == DBNull.Value ? null : dr["INTEGRATOR_VERSION"].ToString(),
                            INTEGRATOR_BRANCH= dr["INTEGRATOR_BRANCH"] == DBNull.Value ? NULL_SHORT : Convert.ToInt16(dr["INTEGRATOR_BRANCH"]),
                            C_YEDEK1= dr["C_YEDEK1"] == DBNull.Value ? null : dr["C_YEDEK1"].ToString(),
                            C_YEDEK2= dr["C_YEDEK2"] == DBNull.Value ? null : dr["C_YEDEK2"].ToString(),
                            D_YEDEK1= dr["D_YEDEK1"] == DBNull.Value ? NUL_DATET : (DateTime)dr["D_YEDEK1"],
                            D_YEDEK2= dr["D_YEDEK2"] == DBNull.Value ? NUL_DATET : (DateTime)dr["D_YEDEK2"],
                            F_YEDEK1= dr["F_YEDEK1"] == DBNull.Value ? NUL_DEC : (decimal)dr["F_YEDEK1"],
                            F_YEDEK2= dr["F_YEDEK2"] == DBNull.Value ? NUL_DEC : (decimal)dr["F_YEDEK2"],
                            I_YEDEK1= dr["I_YEDEK1"] == DBNull.Value ? NUL_INT : (int)dr["I_YEDEK1"],
                            I_YEDEK2= dr["I_YEDEK2"] == DBNull.Value ? NUL_INT : (int)dr["I_YEDEK2"],
                            S_YEDEK1= dr["S_YEDEK1"] == DBNull.Value ? null : dr["S_YEDEK1"].ToString(),
                            S_YEDEK2= dr["S_YEDEK2"] == DBNull.Value ? null : dr["S_YEDEK2"].ToString()
                        };

                        eImzaregList.Add(eImzareg);
                    }

                    dr.Close();
                    return eImzaregList;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                        connection.Close();
                }

            }
        }
        /// <summary>
        /// Kayıt update edilir
        /// </summary>
        /// <param name="eImzareg"></param>
        public void Update(TBLEIMZAREG eImzareg)
        {


            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                using (DbTransaction transaction = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    cmd.Transaction = transaction;
                    try
                    {
                        // Delete then insert inside one transaction, so a failed insert rolls back
                        // and the old row survives. The delete matches on the values in eImzareg,
                        // so changing COMPUTERNAME, SIRKET or ISLETME_KODU leaves the row under
                        // the old key in place.
                        cmd.CommandText = SqlStrings.DeleteEImzaReg;

                        var pComputeName = cmd.CreateParameter();
                        pComputeName.ParameterName = "COMPUTERNAME";
                        pComputeName.DbType = DbType.String;
                        pComputeName.Value = string.IsNullOrEmpty(eImzareg.COMPUTERNAME) ? Environment.MachineName : eImzareg.COMPUTERNAME;
                        cmd.Parameters.Add(pComputeName);

                        var pCompany = cmd.CreateParameter();
                        pCompany.ParameterName = "SIRKET";
                        pCompany.DbType = DbType.String;
                        pCompany.Value = eImzareg.SIRKET;
                        cmd.Parameters.Add(pCompany);

                        var pentity = cmd.CreateParameter();
                        pentity.ParameterName = "ISLETME_KODU";
                        pentity.DbType = DbType.Int32;
                        pentity.Value = eImzareg.ISLETME_KODU;
                        cmd.Parameters.Add(pentity);

                        FixCommand(cmd);

                        cmd.ExecuteNonQuery();

                        // CreateParameters adds its own parameters. Clearing first stops the three
                        // key parameters from being added again under the same names.
                        cmd.Parameters.Clear();

                        cmd.CommandText = SqlStrings.InsertEImzaReg;
                        eImzareg.CreateParameters(cmd);
                        // FixCommand runs again because the text and parameters changed after the
                        // first call.
                        FixCommand(cmd);

                        cmd.ExecuteNonQuery();

                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open) conn.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Removes the row for the computer, company and entity. An empty computer name means this
        /// machine, as in Get.
        /// </summary>
        public void Delete(string computerName, string company, int entity)
        {

            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                using (DbTransaction transaction = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    cmd.Transaction = transaction;
                    try
                    {
                        cmd.CommandText = SqlStrings.DeleteEImzaReg;

                        var pComputeName = cmd.CreateParameter();
                        pComputeName.ParameterName = "COMPUTERNAME";
                        pComputeName.DbType = DbType.String;
                        pComputeName.Value = string.IsNullOrEmpty(computerName) ? Environment.MachineName : computerName;
                        cmd.Parameters.Add(pComputeName);

                        var pCompany = cmd.CreateParameter();
                        pCompany.ParameterName = "SIRKET";
                        pCompany.DbType = DbType.String;
                        pCompany.Value = company;
                        cmd.Parameters.Add(pCompany);

                        var pentity = cmd.CreateParameter();
                        pentity.ParameterName = "ISLETME_KODU";
                        pentity.DbType = DbType.Int32;
                        pentity.Value = entity;
                        cmd.Parameters.Add(pentity);

                        FixCommand(cmd);

                        // The affected row count is not checked, so deleting a key with no row
                        // completes without error.
                        cmd.ExecuteNonQuery();

                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open) conn.Close();
                    }
                }
            }
        }
        /// <summary>
        /// TBLEIMZAREG tablosunu oluşturur
        /// </summary>
        public void Create()
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                var cmd = connection.CreateCommand();

                // A SqlCommand selects the SQL Server script, and any other provider gets the
                // Oracle script. The script runs without an existence check, so callers check
                // TableExists first.
                cmd.CommandText = (cmd is SqlCommand) ? SqlStrings.CreateEImzaRegSql : SqlStrings.CreateEImzaRegOra;
                FixCommand(cmd);
                cmd.ExecuteNonQuery();
                

                if (connection.State == ConnectionState.Open)
                    connection.Close();
            }

        }

        /// <summary>
        /// Widens S_YEDEK1 while it is still 50 characters, so it can hold the per-branch JSON read
        /// by Get.
        /// </summary>
        public void SubeliColCheck()
        {
        
            var clength = string.Empty;
            using (var connection = CreateConnection())
            {
                connection.Open();
                var cmd = connection.CreateCommand();

                cmd.CommandText = (cmd is SqlCommand) ? SqlStrings.CheckTblEImzaSubeliSql : SqlStrings.CheckTblEImzaSubeliOra;

                var dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                // With no row, clength stays empty and no ALTER runs. With several rows, the last
                // one decides.
                while (dr.Read())
                {
                    clength = dr["CLENGTH"].ToString();
                }

                dr.Close();

                // A 50-character S_YEDEK1 becomes VARCHAR2(4000) on Oracle and VARCHAR(MAX) on SQL
                // Server.
                if (clength.Equals("50", StringComparison.InvariantCultureIgnoreCase))
                {
                    using (var connection2 = CreateConnection())
                    {
                        connection2.Open();
                        var cmd2 = connection2.CreateCommand();
                        // Failures are ignored, so a column that cannot be altered keeps its width
                        // and callers go on.
                        try
                        {
                            if (!(cmd2 is SqlCommand))
                            {
                                cmd2.CommandText = "ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY S_YEDEK1 VARCHAR2(4000)";
                                cmd2.ExecuteNonQuery();
                            }
                            if (cmd2 is SqlCommand)
                            {
                                cmd2.CommandText = "ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN S_YEDEK1 VARCHAR(MAX)";
                                cmd2.ExecuteNonQuery();
                            }
                        }
                        catch
                        {  }
                        finally
                        {
                            if (connection2.State == ConnectionState.Open)
                                connection2.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns whether TBLEIMZAREG exists and, as a side effect, upgrades older column types.
        /// An absent table yields false with no changes.
        /// </summary>
        public bool TableExists()
        {
            bool exists = false;
            var ctype = string.Empty;
            using (var connection = CreateConnection())
            {
                connection.Open();
                var cmd = connection.CreateCommand();

                cmd.CommandText = (cmd is SqlCommand) ? SqlStrings.CheckTblEImzaRegSql : SqlStrings.CheckTblEImzaRegOra;

                var dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                // Any returned row marks the table as present. With several rows, CTYPE comes from
                // the last one.
                while (dr.Read())
                {
                    exists = true;
                    ctype = dr["CTYPE"].ToString();
                }

                dr.Close();

                if (!exists)
                    return false;

                // Runs only for an existing table. It may widen S_YEDEK1 before any read, so
                // branch settings longer than the old width can be stored.
                SubeliColCheck();

                // Only an Oracle NUMBER5 or SQL Server smallint handle column needs widening. Any
                // other type means the table is already current.
                if (!ctype.Equals("NUMBER5", StringComparison.InvariantCultureIgnoreCase) && !ctype.Equals("smallint", StringComparison.InvariantCultureIgnoreCase))
                    return true;

                using (var connection2 = CreateConnection())
                {
                    connection2.Open();
                    var cmd2 = connection2.CreateCommand();
                    // Any ALTER failure is ignored. The statements after the failing one are
                    // skipped, those columns keep their old types, and the caller goes on.
                    try
                    {
                        // Each branch pairs the reported type with the provider, so a type from
                        // the other database issues no ALTER. The four handle columns are widened
                        // so that values beyond the short range, which Get reads as Int32, fit.
                        if (ctype.Equals("NUMBER5", StringComparison.InvariantCultureIgnoreCase) && !(cmd2 is SqlCommand))
                        {
                            cmd2.CommandText = "ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY SLOTID NUMBER";
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = "ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY CERTIFICATE_HANDLE NUMBER";
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = "ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY PRIVATEKEY_HANDLE NUMBER";
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = "ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY PUBLICKEY_HANDLE NUMBER";
                            cmd2.ExecuteNonQuery();
                        }
                        if (ctype.Equals("smallint", StringComparison.InvariantCultureIgnoreCase) && cmd2 is SqlCommand)
                        {
                            cmd2.CommandText = "ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN SLOTID INT NULL";
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = "ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN CERTIFICATE_HANDLE INT NULL";
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = "ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN PRIVATEKEY_HANDLE INT NULL";
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = "ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN PUBLICKEY_HANDLE INT NULL";
                            cmd2.ExecuteNonQuery();
                        }
                    }
                    catch
                    {  }
                    finally
                    {
                        if (connection2.State == ConnectionState.Open)
                            connection2.Close();
                    }

                    // Only reached once the table is known to exist, so this returns true even
                    // when an ALTER above failed.
                    return exists;
                }
            }
            
        }
    }
}
