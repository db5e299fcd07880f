/*
 * Static data-access methods over the CreateConnection and FixCommand helpers inherited from
 * BaseRepository, covering TBLEFATZARF, TBLEFATYANIT, TBLEFATURA, their kalem rows, the
 * TBLENTEGEFAT list and TBLEFATURALOG. Every command is built the same way: CommandText comes from
 * SqlStrings, named parameters are added, FixCommand is called, and then the command runs. Most
 * methods open and close their own connection. The WithTransaction methods instead run on a
 * connection and transaction that the caller owns, and InsertEnvelope chains them into one atomic
 * write. Failures are handled in different ways: some methods roll back and rethrow, the
 * single-row inserts return a DbResult, the lookups and updates log through InsertLog and fall
 * back to a default value, and the two envelope getters let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Holds no fields, so calls share no state beyond the database itself. Every member is static
    /// and is hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public class EFaturaRepository : BaseRepository
    {
        /// <summary>
        /// Replaces the TBLENTEGEFAT rows for one user inside a single ReadCommitted transaction.
        /// It first runs DeleteTmpEntegEFat with USERID, then runs InsertTmpEntegEFat once per
        /// entry with that entry's ZARFID and UUID. With three entries this is one delete and three
        /// inserts followed by one commit. An empty list still runs the delete and commits it. Any
        /// failure, including a null list at Count, rolls back the delete as well, and the
        /// exception is rethrown to the caller.
        /// </summary>
        public static void UpdateEntegEFat(List<TBLENTEGEFAT> tblDocList,int tmpUserId)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                using (var tr = connection.BeginTransaction((IsolationLevel.ReadCommitted)))
                {
                    // This one command object is reused for the delete and for every insert. It is
                    // bound to tr so that all of these statements fall under the same commit or
                    // rollback.
                    var command = connection.CreateCommand();
                   
                    command.Transaction = tr;
                    try
                    {
                        command.CommandText = SqlStrings.DeleteTmpEntegEFat;

                        var kvTableParameter = command.CreateParameter();
                        kvTableParameter.ParameterName = "USERID";
                        kvTableParameter.DbType = DbType.Int16;
                        kvTableParameter.Value = tmpUserId;

                        command.Parameters.Add(kvTableParameter);

                        // FixCommand is called only after the text and every parameter are in
                        // place, which is the same order used by every command in this class.
                        FixCommand(command);

                        command.ExecuteNonQuery();

                        for (int i = 0; i < tblDocList.Count; i++)
                        {
                            // Clearing is required because the command is reused. Without it, the
                            // USERID left over from the delete and the previous row's ZARFID, UUID
                            // and USERID would pile up next to the new ones.
                            command.Parameters.Clear();
                            // This is set inside the loop because the first pass has to switch the
                            // command away from the delete text. Later passes only reassign the
                            // same text.
                            command.CommandText = SqlStrings.InsertTmpEntegEFat;

                            var ZarfId = command.CreateParameter();
                            ZarfId.ParameterName = "ZARFID";
                            ZarfId.DbType = DbType.String;
                            ZarfId.Value = tblDocList[i].ZARFID;

                            command.Parameters.Add(ZarfId);

                            var Uuid = command.CreateParameter();
                            Uuid.ParameterName = "UUID";
                            Uuid.DbType = DbType.String;
                            Uuid.Value = tblDocList[i].UUID;

                            command.Parameters.Add(Uuid);

                            var UserId = command.CreateParameter();
                            UserId.ParameterName = "USERID";
                            UserId.DbType = DbType.Int16;
                            UserId.Value = tmpUserId;


                            command.Parameters.Add(UserId);

                            // FixCommand is called again on every pass because the parameter
                            // collection is rebuilt each time.
                            FixCommand(command);

                            command.ExecuteNonQuery();
                        }
                        // The commit is reached only after the last insert succeeds, so the new
                        // set becomes visible all at once.
                        tr.Commit();
                    }
                    catch (Exception)
                    {
                        // The rollback undoes both the delete and any inserts already run. The
                        // bare throw passes the original exception and its stack trace up to the
                        // caller.
                        tr.Rollback();
                        throw;
                    }
                    finally
                    {
                        // Closing here happens before the using blocks dispose tr and the
                        // connection. The State check skips the call if the connection has already
                        // dropped.
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one TBLEFATURALOG row through InsertEFaturaLog, with INFOLOG set to the message
        /// and TARIH set to the local time of the call, in its own connection and transaction.
        /// Exceptions from the insert or the commit are swallowed after the rollback, so the
        /// calling code continues without learning about them. CreateConnection, Open and
        /// BeginTransaction run outside the try block, so their failures do reach the caller.
        /// BranchExists, GetSKTSIhracat, GetInvoiceWithSameUuid, GetMuhaPrmBasAy and
        /// GetGcmikFromEIrsKalem call this overload from their catch blocks.
        /// </summary>
        public static void InsertLog(string logMessage)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                using (var tr = connection.BeginTransaction((IsolationLevel.ReadCommitted)))
                {
                    var command = connection.CreateCommand();
                    command.Transaction = tr;
                    try
                    {
                        command.CommandText = SqlStrings.InsertEFaturaLog;
                        var infoLogParameter = command.CreateParameter();
                        infoLogParameter.ParameterName = "INFOLOG";
                        infoLogParameter.DbType = DbType.String;
                        infoLogParameter.Value = logMessage;
                        command.Parameters.Add(infoLogParameter);

                        var tarihParameter = command.CreateParameter();
                        tarihParameter.ParameterName = "TARIH";
                        tarihParameter.DbType = DbType.DateTime;
                        // The timestamp is taken here, when the log call is made, not when the
                        // logged event happened.
                        tarihParameter.Value = DateTime.Now;
                        command.Parameters.Add(tarihParameter);

                        FixCommand(command);
                        command.ExecuteNonQuery();
                        tr.Commit();
                    }
                    catch (Exception)
                    {
                        // There is no rethrow, so a log row that fails to insert is silently lost.
                        tr.Rollback();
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
        }

        /// <summary>
        /// Same insert as the string overload, but both INFOLOG and TARIH come from the caller's
        /// object, so the caller chooses the timestamp. The catch blocks of the update methods
        /// build this object with DateTime.Now. Exception handling is the same as in the other
        /// overload.
        /// </summary>
        public static void InsertLog(TBLEFATURALOG efaturaLog)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                using (var tr = connection.BeginTransaction((IsolationLevel.ReadCommitted)))
                {
                    var command = connection.CreateCommand();
                    command.Transaction = tr;
                    try
                    {
                        command.CommandText = SqlStrings.InsertEFaturaLog;
                        var infoLogParameter = command.CreateParameter();
                        infoLogParameter.ParameterName = "INFOLOG";
                        infoLogParameter.DbType = DbType.String;
                        infoLogParameter.Value = efaturaLog.INFOLOG;
                        command.Parameters.Add(infoLogParameter);

                        var tarihParameter = command.CreateParameter();
                        tarihParameter.ParameterName = "TARIH";
                        tarihParameter.DbType = DbType.DateTime;
                        tarihParameter.Value = efaturaLog.TARIH;
                        command.Parameters.Add(tarihParameter);

                        FixCommand(command);
                        command.ExecuteNonQuery();
                        tr.Commit();
                    }
                    catch (Exception)
                    {
                        tr.Rollback();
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
        }

        /// <summary>
        /// Inserts one TBLEFATZARF row in its own transaction and reports the outcome as a DbResult
        /// rather than throwing. On success, efatZarf.INCKEYNO holds the key that was read back.
        /// The inner catch handles failures of the command or the commit by rolling back. The outer
        /// catch handles failures from CreateConnection, Open or BeginTransaction, and also an
        /// exception thrown by Rollback inside the inner catch.
        /// </summary>
        public static DbResult InsertEFatZarf(TBLEFATZARF efatZarf)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    connection.Open();
                    using (var tr = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        var command = connection.CreateCommand();
                        command.Transaction = tr;
                        try
                        {
                            command.CommandText = SqlStrings.InsertEFatZarf;
                            // CreateParameters receives the command and the name INCKEYNO and
                            // returns a DbParameter. Its Value is read after ExecuteNonQuery to
                            // obtain the new row's key.
                            DbParameter incKeyNoParameter = efatZarf.CreateParameters(command, "INCKEYNO");
                            FixCommand(command);
                            command.ExecuteNonQuery();

                            var incKeyNo = 0;

                            // If Value is 1042, its text "1042" parses to 1042. If the text is not
                            // an integer, TryParse leaves 0, so INCKEYNO set to 0 means no usable
                            // key came back.
                            int.TryParse(incKeyNoParameter.Value.ToString(), out incKeyNo);
                            efatZarf.INCKEYNO = incKeyNo;

                            // A failure in Commit also lands in the inner catch, which attempts a
                            // rollback and returns Error.
                            tr.Commit();
                            return new DbResult
                            {
                                ResultType = DbResultType.Success
                            };
                        }
                        catch (Exception ex)
                        {
                            tr.Rollback();

                            // Message holds ex.ToString(), so it includes the exception type, any
                            // inner exceptions and the stack trace, not just the text.
                            return new DbResult
                            {
                                ResultType = DbResultType.Error,
                                Message = ex.ToString()
                            };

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
            }
            catch (Exception ex)
            {
                // This path is reached for example when the connection cannot be created or
                // opened. No transaction exists at that point.
                return new DbResult
                {
                    ResultType = DbResultType.Error,
                    Message = ex.ToString()
                };
            }
        }

        /// <summary>
        /// Performs the same insert and key read-back as InsertEFatZarf, but on cn and tr supplied
        /// by the caller. cn must already be open. This method never commits, rolls back or closes
        /// anything, and exceptions propagate so the caller can roll back its whole unit of work.
        /// InsertEnvelope depends on INCKEYNO being set here before it links the TBLEFATYANIT rows.
        /// </summary>
        public static void InsertEFatZarfWithTransaction(TBLEFATZARF efatZarf, DbTransaction tr, DbConnection cn)
        {

            var command = cn.CreateCommand();
            command.Transaction = tr;

            command.CommandText = SqlStrings.InsertEFatZarf;
            DbParameter incKeyNoParameter = efatZarf.CreateParameters(command, "INCKEYNO");
            FixCommand(command);
            command.ExecuteNonQuery();

            var incKeyNo = 0;

            int.TryParse(incKeyNoParameter.Value.ToString(), out incKeyNo);
            efatZarf.INCKEYNO = incKeyNo;
        }

        /// <summary>
        /// Same shape as InsertEFatZarf, applied to a TBLEFATYANIT through InsertEFatYanit: it runs
        /// its own transaction, returns a DbResult instead of throwing, and writes the key read
        /// back into efatYanit.INCKEYNO.
        /// </summary>
        public static DbResult InsertEFatYanit(TBLEFATYANIT efatYanit)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    connection.Open();
                    using (var tr = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        var command = connection.CreateCommand();
                        command.Transaction = tr;
                        try
                        {
                            command.CommandText = SqlStrings.InsertEFatYanit;
                            DbParameter incKeyNoParameter = efatYanit.CreateParameters(command, "INCKEYNO");
                            FixCommand(command);
                            command.ExecuteNonQuery();

                            var incKeyNo = 0;
                            // A Value that does not parse leaves the key at 0.
                            int.TryParse(incKeyNoParameter.Value.ToString(), out incKeyNo);
                            efatYanit.INCKEYNO = incKeyNo;
                            tr.Commit();
                            return new DbResult
                            {
                                ResultType = DbResultType.Success
                            };
                        }
                        catch (Exception ex)
                        {
                            tr.Rollback();

                            return new DbResult
                            {
                                ResultType = DbResultType.Error,
                                Message = ex.ToString()
                            };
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
            }
            catch (Exception ex)
            {
                return new DbResult
                {
                    ResultType = DbResultType.Error,
                    Message = ex.ToString()
                };
            }
        }

        /// <summary>
        /// Caller-owned transaction version of InsertEFatYanit. It does no commit or rollback, lets
        /// exceptions propagate, and sets efatYanit.INCKEYNO from the value read back.
        /// </summary>
        public static void InsertEFatYanitWithTransaction(TBLEFATYANIT efatYanit, DbTransaction tr, DbConnection cn)
        {
            var command = cn.CreateCommand();
            command.Transaction = tr;

            command.CommandText = SqlStrings.InsertEFatYanit;
            DbParameter incKeyNoParameter = efatYanit.CreateParameters(command, "INCKEYNO");
            FixCommand(command);
            command.ExecuteNonQuery();

            var incKeyNo = 0;
            int.TryParse(incKeyNoParameter.Value.ToString(), out incKeyNo);
            efatYanit.INCKEYNO = incKeyNo;
        }

        /// <summary>
        /// Same shape as InsertEFatZarf, applied to a TBLEFATURA through InsertEFatura. The key
        /// read back is written to efatura.INCKEYNO before the commit.
        /// </summary>
        public static DbResult InsertEFatura(TBLEFATURA efatura)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    connection.Open();
                    using (var tr = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        var command = connection.CreateCommand();
                        command.Transaction = tr;
                        try
                        {
                            command.CommandText = SqlStrings.InsertEFatura;
                            var inckeyno = efatura.CreateParameters(command, "INCKEYNO");
                            FixCommand(command);
                            command.ExecuteNonQuery();
                            int inckeynovalue;
                            // The out argument is always assigned by TryParse, and is 0 when
                            // parsing fails, so inckeynovalue needs no initializer.
                            int.TryParse(inckeyno.Value.ToString(), out inckeynovalue);
                            efatura.INCKEYNO = inckeynovalue;
                            tr.Commit();
                            return new DbResult
                            {
                                ResultType = DbResultType.Success
                            };
                        }
                        catch (Exception ex)
                        {

                            tr.Rollback();
                            return new DbResult
                            {
                                ResultType = DbResultType.Error,
                                Message = ex.ToString()
                            };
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
            }
            catch (Exception ex)
            {
                return new DbResult
                {
                    ResultType = DbResultType.Error,
                    Message = ex.ToString()
                };
            }
        }

        /// <summary>
        /// Caller-owned transaction version of InsertEFatura, used by InsertEnvelope. It does no
        /// commit or rollback, and errors reach the caller.
        /// </summary>
        public static void InsertEFaturaWithTransaction(TBLEFATURA efatura, DbTransaction tr, DbConnection cn)
        {

            var command = cn.CreateCommand();
            command.Transaction = tr;
            command.CommandText = SqlStrings.InsertEFatura;
            var inckeyno = efatura.CreateParameters(command, "INCKEYNO");
            FixCommand(command);
            command.ExecuteNonQuery();
            int inckeynovalue;
            int.TryParse(inckeyno.Value.ToString(), out inckeynovalue);
            efatura.INCKEYNO = inckeynovalue;


        }

        /// <summary>
        /// Writes a TBLEFATZARF together with its TBLEFATYANIT rows, their TBLEIRSYANITKALEM rows
        /// and the TBLEFATURA rows, all in one transaction on one connection. Either everything is
        /// committed or everything is rolled back. efatYanitList and efaturaList must not be null.
        /// Only each yanit's kalem collection is checked for null.
        /// </summary>
        public static void InsertEnvelope(TBLEFATZARF zarf, List<TBLEFATYANIT> efatYanitList, List<TBLEFATURA> efaturaList)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                using (var tr = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // The zarf must go first, because its INCKEYNO is only known after this
                        // call and every yanit needs it.
                        InsertEFatZarfWithTransaction(zarf, tr, connection);

                        foreach (var efatYanit in efatYanitList)
                        {

                            // This links each yanit to the new zarf. For example, if the zarf came
                            // back with INCKEYNO 57, every yanit is inserted with YEDEK3 57. If
                            // the key parsed to 0, the yanit rows receive 0.
                            efatYanit.YEDEK3 = zarf.INCKEYNO;
                            InsertEFatYanitWithTransaction(efatYanit, tr, connection);

                            if (efatYanit.TblEirsYanitKalems != null)
                            {
                                foreach (var kalem in efatYanit.TblEirsYanitKalems)
                                {
                                    // Each kalem is inserted right after its parent yanit, and
                                    // each one gets its own INCKEYNO read back. Nothing in this
                                    // loop assigns the yanit key to the kalem.
                                    InsertEIrsYanitKalemWithTransaction(kalem, tr, connection);
                                }
                            }
                        }


                        foreach (var efatura in efaturaList)
                        {
                            // The efatura rows are inserted last, as they are passed in. Nothing
                            // from the zarf is copied onto them here.
                            InsertEFaturaWithTransaction(efatura, tr, connection);
                        }

                        // This single commit covers every row written above. Any exception before
                        // this point leaves nothing written.
                        tr.Commit();
                    }
                    catch (Exception)
                    {

                        tr.Rollback();
                        // Unlike InsertEFatZarf, this rethrows, so the caller sees the failure as
                        // an exception after the rollback.
                        throw;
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
        }

        /// <summary>
        /// Runs UpdateEnvelopeResponseState once, without a transaction, binding ZARFID from
        /// instanceIdentifier, SUBE_KODU from branchCode and YEDEK3 from responseState. Execution
        /// errors are written to the log and not rethrown, so the caller cannot tell a failed
        /// update from a successful one. Open runs outside the try block, so connection failures do
        /// propagate.
        /// </summary>
        public static void UpdateEnvelopeResponseState(string instanceIdentifier, int responseState, short branchCode)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();

                var command = connection.CreateCommand();

                try
                {
                    command.CommandText = SqlStrings.UpdateEnvelopeResponseState;

                    var zarfIdParameter = command.CreateParameter();
                    zarfIdParameter.ParameterName = "ZARFID";
                    zarfIdParameter.DbType = DbType.String;
                    zarfIdParameter.Value = instanceIdentifier;
                    command.Parameters.Add(zarfIdParameter);

                    var branchCodeParameter = command.CreateParameter();
                    branchCodeParameter.ParameterName = "SUBE_KODU";
                    branchCodeParameter.DbType = DbType.Int16;
                    branchCodeParameter.Value = branchCode;
                    command.Parameters.Add(branchCodeParameter);

                    var responseStateCodeParameter = command.CreateParameter();
                    responseStateCodeParameter.ParameterName = "YEDEK3";
                    responseStateCodeParameter.DbType = DbType.Int16;
                    responseStateCodeParameter.Value = responseState;
                    command.Parameters.Add(responseStateCodeParameter);

                    FixCommand(command);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // The log call opens a separate connection of its own. It uses the object
                    // overload so that instanceIdentifier and the exception text end up in
                    // INFOLOG.
                    InsertLog(new TBLEFATURALOG
                    {
                        INFOLOG = string.Format("{0} Exception on UpdateEnvelopeResponseState:{1} ", instanceIdentifier, ex),
                        TARIH = DateTime.Now
                    });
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
        /// Looks up a TBLEFATZARF by ZARFID, SUBE_KODU and TIP. It returns null when no row
        /// matches, and the last row read when several match. There is no catch block, so query and
        /// mapping errors reach the caller after the finally block has run.
        /// </summary>
        public static TBLEFATZARF GetEnvelopeWithBranch(string instanceIdentifier, short branchCode,byte optype)
        {
            TBLEFATZARF tblefatzarf = null;
            // These typed null locals give each conditional expression below a nullable type on
            // its DBNull branch.
            int? tmpInt = null;
            float? tmpFloat = null;
            byte[] tmpByte = null;
            DateTime? tmpDateTime = null;
            using (var connection = CreateConnection())
            {
                connection.Open();
                var command = connection.CreateCommand();
                try
                {
                    command.CommandText = SqlStrings.GetEnvelopeWithBranch;

                    var zarfIdParameter = command.CreateParameter();
                    zarfIdParameter.ParameterName = "ZARFID";
                    zarfIdParameter.DbType = DbType.String;
                    zarfIdParameter.Value = instanceIdentifier;
                    command.Parameters.Add(zarfIdParameter);

                    var branchCodeParameter = command.CreateParameter();
                    branchCodeParameter.ParameterName = "SUBE_KODU";
                    branchCodeParameter.DbType = DbType.Int16;
                    branchCodeParameter.Value = branchCode;
                    command.Parameters.Add(branchCodeParameter);

                    var optypeCodeParameter = command.CreateParameter();
                    optypeCodeParameter.ParameterName = "TIP";
                    optypeCodeParameter.DbType = DbType.Byte;
                    optypeCodeParameter.Value = optype;
                    command.Parameters.Add(optypeCodeParameter);


                    FixCommand(command);
                    // With CloseConnection, closing the reader also closes the connection. That is
                    // why the State check in finally usually finds the connection already closed.
                    var reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        // For nullable columns, DBNull becomes null. The exceptions are
                        // KAYITTARIHI, which becomes DateTime.MinValue, and PROFILEID, which
                        // becomes 0. INCKEYNO, SUBE_KODU, TARIH, ZARFTIP, TIP, XMLVERI and DURUM
                        // are read without a DBNull check. Text columns other than ZARFID pass
                        // through ConvertToTurkish, and XMLVERI is also trimmed. This mapping
                        // repeats the one in GetEnvelopeWithInckeyNo.
                        tblefatzarf = new TBLEFATZARF
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            ZARFID = reader["ZARFID"].ToString(),
                            CARI_KODU = (reader["CARI_KODU"] == DBNull.Value ? null : reader["CARI_KODU"].ToString().ConvertToTurkish()),
                            TARIH = (DateTime)reader["TARIH"],
                            GUNCELLEMETARIHI = (reader["GUNCELLEMETARIHI"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["GUNCELLEMETARIHI"]),
                            ZARFTIP = Convert.ToByte(reader["ZARFTIP"]),
                            TIP = Convert.ToByte(reader["TIP"]),
                            XMLVERI = reader["XMLVERI"].ToString().ConvertToTurkish().Trim(),
                            DURUM = Convert.ToInt16(reader["DURUM"]),
                            ACIKLAMA = (reader["ACIKLAMA"] == DBNull.Value ? null : reader["ACIKLAMA"].ToString().ConvertToTurkish()),
                            KAYITYAPANKUL = (reader["KAYITYAPANKUL"] == DBNull.Value ? null : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish()),
                            KAYITTARIHI = (reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["KAYITTARIHI"]),
                            DUZELTMEYAPANKUL = (reader["DUZELTMEYAPANKUL"] == DBNull.Value ? null : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish()),
                            DUZELTMETARIHI = (reader["DUZELTMETARIHI"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["DUZELTMETARIHI"]),
                            YEDEK1 = (reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish()),
                            YEDEK2 = (reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish()),
                            YEDEK3 = (reader["YEDEK3"] == DBNull.Value ? tmpInt : (int?)Convert.ToInt32(reader["YEDEK3"])),
                            YEDEK4 = (reader["YEDEK4"] == DBNull.Value ? tmpInt : (int?)Convert.ToInt32(reader["YEDEK4"])),
                            YEDEK5 = (reader["YEDEK5"] == DBNull.Value ? tmpFloat : (float?)Convert.ToInt32(reader["YEDEK5"])),
                            YEDEK6 = (reader["YEDEK6"] == DBNull.Value ? tmpFloat : (float?)Convert.ToInt32(reader["YEDEK6"])),
                            YEDEK7 = (reader["YEDEK7"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["YEDEK7"]),
                            YEDEK8 = (reader["YEDEK8"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["YEDEK8"]),
                            YEDEK9 = (reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish()),
                            YEDEK10 = (reader["YEDEK10"] == DBNull.Value ? null : reader["YEDEK10"].ToString().ConvertToTurkish()),
                            PROFILEID = (reader["PROFILEID"] == DBNull.Value ? (byte)0 : (byte?)Convert.ToByte(reader["PROFILEID"])),
                            XSLTVERI = (reader["XSLTVERI"] == DBNull.Value ? tmpByte : (byte[])reader["XSLTVERI"]),
                            XMLBYTES = (reader["XMLBYTES"] == DBNull.Value ? null : (byte[])reader["XMLBYTES"])
                        };
                    }
                    // Closing the reader here also closes the connection, because of
                    // CommandBehavior.CloseConnection.
                    reader.Close();

                    // Returning from inside try still runs the finally block before control leaves
                    // the method.
                    return tblefatzarf;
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
        /// Fetches a TBLEFATZARF by its INCKEYNO alone, using the same row-to-object mapping and
        /// null handling as GetEnvelopeWithBranch. It returns null when there is no row and the
        /// last row when there are several. Errors propagate to the caller.
        /// </summary>
        public static TBLEFATZARF GetEnvelopeWithInckeyNo(int inckeyno)
        {
            TBLEFATZARF tblefatzarf = null;
            int? tmpInt = null;
            float? tmpFloat = null;
            byte[] tmpByte = null;
            DateTime? tmpDateTime = null;
            using (var connection = CreateConnection())
            {
                connection.Open();
                var command = connection.CreateCommand();
                try
                {
                    command.CommandText = SqlStrings.GetEnvelopeWithInckeyNo;

                    var zarfIdParameter = command.CreateParameter();
                    zarfIdParameter.ParameterName = "INCKEYNO";
                    zarfIdParameter.DbType = DbType.Int32;
                    zarfIdParameter.Value = inckeyno;
                    command.Parameters.Add(zarfIdParameter);


                    FixCommand(command);
                    var reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        tblefatzarf = new TBLEFATZARF
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            ZARFID = reader["ZARFID"].ToString(),
                            CARI_KODU = (reader["CARI_KODU"] == DBNull.Value ? null : reader["CARI_KODU"].ToString().ConvertToTurkish()),
                            TARIH = (DateTime)reader["TARIH"],
                            GUNCELLEMETARIHI = (reader["GUNCELLEMETARIHI"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["GUNCELLEMETARIHI"]),
                            ZARFTIP = Convert.ToByte(reader["ZARFTIP"]),
                            TIP = Convert.ToByte(reader["TIP"]),
                            XMLVERI = reader["XMLVERI"].ToString().ConvertToTurkish().Trim(),
                            DURUM = Convert.ToInt16(reader["DURUM"]),
                            ACIKLAMA = (reader["ACIKLAMA"] == DBNull.Value ? null : reader["ACIKLAMA"].ToString().ConvertToTurkish()),
                            KAYITYAPANKUL = (reader["KAYITYAPANKUL"] == DBNull.Value ? null : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish()),
                            KAYITTARIHI = (reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["KAYITTARIHI"]),
                            DUZELTMEYAPANKUL = (reader["DUZELTMEYAPANKUL"] == DBNull.Value ? null : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish()),
                            DUZELTMETARIHI = (reader["DUZELTMETARIHI"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["DUZELTMETARIHI"]),
                            YEDEK1 = (reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish()),
                            YEDEK2 = (reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish()),
                            YEDEK3 = (reader["YEDEK3"] == DBNull.Value ? tmpInt : (int?)Convert.ToInt32(reader["YEDEK3"])),
                            YEDEK4 = (reader["YEDEK4"] == DBNull.Value ? tmpInt : (int?)Convert.ToInt32(reader["YEDEK4"])),
                            YEDEK5 = (reader["YEDEK5"] == DBNull.Value ? tmpFloat : (float?)Convert.ToInt32(reader["YEDEK5"])),
                            YEDEK6 = (reader["YEDEK6"] == DBNull.Value ? tmpFloat : (float?)Convert.ToInt32(reader["YEDEK6"])),
                            YEDEK7 = (reader["YEDEK7"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["YEDEK7"]),
                            YEDEK8 = (reader["YEDEK8"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["YEDEK8"]),
                            YEDEK9 = (reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish()),
                            YEDEK10 = (reader["YEDEK10"] == DBNull.Value ? null : reader["YEDEK10"].ToString().ConvertToTurkish()),
                            PROFILEID = (reader["PROFILEID"] == DBNull.Value ? (byte)0 : (byte?)Convert.ToByte(reader["PROFILEID"])),
                            XSLTVERI = (reader["XSLTVERI"] == DBNull.Value ? tmpByte : (byte[])reader["XSLTVERI"]),
                            XMLBYTES = (reader["XMLBYTES"] == DBNull.Value ? null : (byte[])reader["XMLBYTES"])
                        };
                    }
                    reader.Close();

                    return tblefatzarf;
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
        /// Looks up the INCKEYNO of the TBLEFATURA row whose UUID matches. The result never throws:
        /// both catch layers turn an exception into an Error result with InckeyNo -1.
        /// </summary>
        public static GetEFaturaInckeyNoDbResult GetEFaturaInckeyNo(string uuid)
        {
            try
            {
                // -1 is the not-found value. It stays -1 when the reader returns no rows.
                int inckeyno = -1;
                using (var connection = CreateConnection())
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    try
                    {
                        command.CommandText = SqlStrings.GetEFaturaInckeyNo;
                        var uuidParameter = command.CreateParameter();
                        uuidParameter.ParameterName = "UUID";
                        uuidParameter.DbType = DbType.String;
                        uuidParameter.Value = uuid;
                        command.Parameters.Add(uuidParameter);

                        FixCommand(command);
                        var reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                        while (reader.Read())
                        {

                            // When several rows match, the last one read wins. A DBNull key is
                            // also reported as -1.
                            inckeyno = reader["INCKEYNO"] == DBNull.Value ? -1 : Convert.ToInt32(reader["INCKEYNO"]);
                        }
                        // A Success result can still carry -1 when nothing matched, so callers
                        // have to check InckeyNo and not only ResultType.
                        return new GetEFaturaInckeyNoDbResult
                        {
                            InckeyNo = inckeyno,
                            ResultType = DbResultType.Success
                        };
                    }
                    catch (Exception ex)
                    {
                        return new GetEFaturaInckeyNoDbResult
                        {
                            InckeyNo = -1,
                            Message = ex.ToString(),
                            ResultType = DbResultType.Error
                        };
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
            catch (Exception ex)
            {

                return new GetEFaturaInckeyNoDbResult
                {
                    InckeyNo = -1,
                    Message = ex.ToString(),
                    ResultType = DbResultType.Error
                };
            }

        }

        /// <summary>
        /// Runs the BranchExist count query for SUBE_KODU and returns true when the count is
        /// positive.
        /// </summary>
        public static bool BranchExists(short branchCode)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                var command = connection.CreateCommand();
                try
                {
                    command.CommandText = SqlStrings.BranchExist;
                    var branchParameter = command.CreateParameter();
                    branchParameter.ParameterName = "SUBE_KODU";
                    branchParameter.DbType = DbType.Int16;
                    branchParameter.Value = branchCode;
                    command.Parameters.Add(branchParameter);
                    FixCommand(command);
                    // Convert.ToInt32 turns a null scalar into 0, which gives false. A count of 1
                    // or more gives true.
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    return count > 0;
                }
                catch (Exception)
                {

                    // False is also returned on any error, so a caller cannot tell a missing
                    // branch from a failed query. The log message records only the branch code,
                    // not the exception.
                    InsertLog(string.Format("Exception on checking branch code:{0}", branchCode));
                    return false;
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
        /// Runs a parameterless count query and returns true when the count is above zero. On any
        /// error it logs a fixed message and returns false.
        /// </summary>
        public static bool GetSKTSIhracat()
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                var command = connection.CreateCommand();
                try
                {
                    // The query text is chosen from the runtime type of the command. A
                    // System.Data.SqlClient.SqlCommand gets the Sql text, and every other provider
                    // gets the Ora text.
                    command.CommandText = (command is System.Data.SqlClient.SqlCommand) ? SqlStrings.GetSKTSIhracatSql : SqlStrings.GetSKTSIhracatOra;

                    // This method and GetDorlevelCurrencyCode are the only ones that pass true to
                    // FixCommand. Both of them use provider-specific query text.
                    FixCommand(command, true);
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    return count > 0;
                }
                catch (Exception)
                {

                    InsertLog("Exception on checking special code");
                    return false;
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
        /// Counts rows that match zarfId, which is bound to the ZARFID parameter, and returns true
        /// when the count is above zero. An exception is logged and also yields false.
        /// </summary>
        public static bool GetInvoiceWithSameUuid(string zarfId)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                var command = connection.CreateCommand();
                try
                {
                    command.CommandText = SqlStrings.GetInvoiceWithSameUuid;
                    var zarfIdParameter = command.CreateParameter();
                    zarfIdParameter.ParameterName = "ZARFID";
                    zarfIdParameter.DbType = DbType.String;
                    zarfIdParameter.Value = zarfId;
                    command.Parameters.Add(zarfIdParameter);
                    FixCommand(command);
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    return count > 0;
                }
                catch (Exception)
                {

                    InsertLog("Exception on checking uuid");
                    return false;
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
        /// Returns the BASAY column for ISLETME_KODU as a string. It returns an empty string when
        /// there is no row or the value is DBNull, and on error it returns whatever had been read
        /// before the failure.
        /// </summary>
        public static string GetMuhaPrmBasAy(int entityId)
        {
            // cn is declared outside the using block so that the catch and finally blocks can
            // inspect it.
            DbConnection cn = null;
            var result = string.Empty;
            try
            {
                using (cn = CreateConnection())
                {
                    cn.Open();
                    var command = cn.CreateCommand();
                    command.CommandText = SqlStrings.GetMuhBasAy;
                    var branchParameter = command.CreateParameter();
                    branchParameter.ParameterName = "ISLETME_KODU";
                    branchParameter.DbType = DbType.Int32;
                    branchParameter.Value = entityId;
                    command.Parameters.Add(branchParameter);

                    FixCommand(command);
                    var reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        // When several rows come back, the last one read wins.
                        result = reader["BASAY"] != DBNull.Value ? reader["BASAY"].ToString() : string.Empty;
                    }
                    reader.Close();
                }
                return result;
            }
            catch (Exception ex)
            {

                // The error is logged only when cn exists and its State is still Open at this
                // point.
                if (cn != null && cn.State == ConnectionState.Open)
                {
                    InsertLog(string.Format("Error on GetMuhBasAy:{0}", ex));
                }
            }
            finally
            {
                if (cn != null && cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            // This line is reached only through the catch path. The normal path has already
            // returned at the return result inside the try block.
            return result;
        }

        /// <summary>
        /// Maps currencyCode to the byte value in NETSISCURRENCYCODE. It returns 255 when there is
        /// no row, when the value is DBNull, or when anything fails.
        /// </summary>
        public static byte GetDorlevelCurrencyCode(string currencyCode)
        {
            // 255 is the value returned on every path that produces no mapping.
            var result = (byte)255;
            using (var connection = CreateConnection())
            {
                connection.Open();
                var command = connection.CreateCommand();
                try
                {
                    command.CommandText = (command is System.Data.SqlClient.SqlCommand) ? SqlStrings.GetDorlevelCurrencyCodeSql : SqlStrings.GetDorlevelCurrencyCodeOra;
                    DbParameter currencyParameter = command.CreateParameter();
                    currencyParameter.ParameterName = "CURRENCYCODE";
                    currencyParameter.DbType = DbType.String;
                    currencyParameter.Value = currencyCode;
                    command.Parameters.Add(currencyParameter);

                    FixCommand(command, true);
                    var reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        // Convert.ToByte throws for values outside 0 to 255. For example, 300
                        // raises an OverflowException, and the catch turns it into 255.
                        result = reader["NETSISCURRENCYCODE"] != DBNull.Value ? Convert.ToByte(reader["NETSISCURRENCYCODE"]) : (byte)255;
                    }
                    reader.Close();
                    return result;
                }
                catch
                {
                    // This bare catch swallows every exception, including ones from Open and
                    // ExecuteReader, and no log row is written.
                    return (byte)255;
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
        /// Inserts a TBLEFATYANITKALEM on the caller's cn and tr. Passing null as the key name
        /// means no parameter is read back, so efatYanitKalem gets no key assigned. Errors
        /// propagate, and the caller owns the commit or rollback.
        /// </summary>
        public static void InsertEFatYanitKalemWithTransaction(TBLEFATYANITKALEM efatYanitKalem, DbTransaction tr, DbConnection cn)
        {
            var command = cn.CreateCommand();
            command.Transaction = tr;

            command.CommandText = SqlStrings.InsertEFatYanitKalem;
            efatYanitKalem.CreateParameters(command, null);
            FixCommand(command);

            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts a TBLEIRSYANITKALEM on the caller's transaction and writes the key read back
        /// into eirsYanitKalem.INCKEYNO, with 0 if it does not parse. InsertEnvelope calls this for
        /// each kalem of each yanit.
        /// </summary>
        public static void InsertEIrsYanitKalemWithTransaction(TBLEIRSYANITKALEM eirsYanitKalem, DbTransaction tr, DbConnection cn)
        {
            var command = cn.CreateCommand();
            command.Transaction = tr;

            command.CommandText = SqlStrings.InsertEIrsYanitKalem;

            DbParameter incKeyNoParameter = eirsYanitKalem.CreateParameters(command, "INCKEYNO");
            FixCommand(command);

            command.ExecuteNonQuery();
            var incKeyNo = 0;

            int.TryParse(incKeyNoParameter.Value.ToString(), out incKeyNo);
            eirsYanitKalem.INCKEYNO = incKeyNo;
        }

        /// <summary>
        /// Reads STRA_GCMIK, OLCUBR and STOK_ADI for the UUID and SIRA values passed in. STRA_GCMIK
        /// is the return value, and the other two come back as olcuBr and stokIsim. When there is
        /// no row, a DBNull column, or an error, the result is 0 and empty strings.
        /// </summary>
        public static double GetGcmikFromEIrsKalem(string refZarfId, int? Sira, out string olcuBr, out string stokIsim)
        {
            DbConnection cn = null;
            var result = 0D;
            var olcubr = string.Empty;
            var stokisim = string.Empty;
            try
            {
                using (cn = CreateConnection())
                {
                    cn.Open();
                    var command = cn.CreateCommand();
                    command.CommandText = SqlStrings.GetGcmikFromEIrsKalem;

                    var branchParameter = command.CreateParameter();
                    branchParameter.ParameterName = "UUID";
                    branchParameter.DbType = DbType.String;
                    branchParameter.Value = refZarfId;
                    command.Parameters.Add(branchParameter);

                    var siraParameter = command.CreateParameter();
                    siraParameter.ParameterName = "SIRA";
                    siraParameter.DbType = DbType.Int16;
                    // Sira is nullable, and its value is assigned to the Int16 parameter as passed
                    // in.
                    siraParameter.Value = Sira;
                    command.Parameters.Add(siraParameter);



                    FixCommand(command);
                    var reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        // Each row overwrites all three values, so when several rows come back
                        // they all come from the last row read.
                        result = reader["STRA_GCMIK"] != DBNull.Value ? Convert.ToDouble(reader["STRA_GCMIK"]) : 0D;
                        olcubr = reader["OLCUBR"] != DBNull.Value ? reader["OLCUBR"].ToString() : string.Empty;
                        stokisim = reader["STOK_ADI"] != DBNull.Value ? reader["STOK_ADI"].ToString() : string.Empty;
                    }
                    reader.Close();
                }
                // The out parameters are assigned only after the reader has finished, and the
                // catch path assigns them too, so every return path sets both.
                olcuBr = olcubr;
                stokIsim = stokisim;
                return result;
            }
            catch (Exception ex)
            {

                // The log is written only if cn is still open when the catch block runs. The 0 and
                // empty-string defaults are returned either way.
                if (cn != null && cn.State == ConnectionState.Open)
                {
                    InsertLog(string.Format("Error on GetGcmikFromEIrsKalem:{0}", ex));
                }
                olcuBr = string.Empty;
                stokIsim = string.Empty;
                return 0;
            }
            finally
            {
                if (cn != null && cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Runs UpdateYanitRefZarfId with REFZARFID set to referenceId and YANITID set to yanitId,
        /// without a transaction. Execution errors are logged together with both identifiers and
        /// are not rethrown.
        /// </summary>
        public static void UpdateYanitRefZarfId(string yanitId, string referenceId)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();

                var command = connection.CreateCommand();

                try
                {
                    command.CommandText = SqlStrings.UpdateYanitRefZarfId;

                    var referenceIdParameter = command.CreateParameter();
                    referenceIdParameter.ParameterName = "REFZARFID";
                    referenceIdParameter.DbType = DbType.String;
                    referenceIdParameter.Value = referenceId;
                    command.Parameters.Add(referenceIdParameter);

                    var yanitIdParameter = command.CreateParameter();
                    yanitIdParameter.ParameterName = "YANITID";
                    yanitIdParameter.DbType = DbType.String;
                    yanitIdParameter.Value = yanitId;
                    command.Parameters.Add(yanitIdParameter);

                    FixCommand(command);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    InsertLog(new TBLEFATURALOG
                    {
                        INFOLOG = string.Format("{0}-{1} Exception on UpdateYanitRefZarfId:{2} ", referenceId, yanitId, ex),
                        TARIH = DateTime.Now
                    });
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
        /// Runs UpdateZarfDurum with DURUM from responseCode, ACIKLAMA from responseDesc and ZARFID
        /// from referenceID, without a transaction. Errors are logged with referenceID and
        /// responseCode and then swallowed.
        /// </summary>
        public static void UpdateZarfDurum(string responseCode, string responseDesc, string referenceID)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();

                var command = connection.CreateCommand();

                try
                {
                    command.CommandText = SqlStrings.UpdateZarfDurum;


                    var responseCodeParameter = command.CreateParameter();
                    responseCodeParameter.ParameterName = "DURUM";
                    responseCodeParameter.DbType = DbType.String;
                    responseCodeParameter.Value = responseCode;
                    command.Parameters.Add(responseCodeParameter);

                    var responseDescParameter = command.CreateParameter();
                    responseDescParameter.ParameterName = "ACIKLAMA";
                    responseDescParameter.DbType = DbType.String;
                    responseDescParameter.Value = responseDesc;
                    command.Parameters.Add(responseDescParameter);


                    var referenceIdParameter = command.CreateParameter();
                    referenceIdParameter.ParameterName = "ZARFID";
                    referenceIdParameter.DbType = DbType.String;
                    referenceIdParameter.Value = referenceID;
                    command.Parameters.Add(referenceIdParameter);



                    FixCommand(command);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    InsertLog(new TBLEFATURALOG
                    {
                        INFOLOG = string.Format("{0}-{1} Exception on UpdateZarfDurum:{2} ", referenceID, responseCode, ex),
                        TARIH = DateTime.Now
                    });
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
        /// Sets GUNCELLEMETARIHI to the current local time for ZARFID equal to referenceID, without
        /// a transaction. Errors are logged and swallowed.
        /// </summary>
        public static void UpdateZarfGuncellemeTarihi(string referenceID)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();

                var command = connection.CreateCommand();

                try
                {
                    command.CommandText = SqlStrings.UpdateZarfGuncellemeTarihi;


                    var dateParameter = command.CreateParameter();
                    dateParameter.ParameterName = "GUNCELLEMETARIHI";
                    dateParameter.DbType = DbType.DateTime;
                    // The stamp is taken when the method runs. If the update fails, no stamp is
                    // written, and the only trace is the log row.
                    dateParameter.Value = DateTime.Now;
                    command.Parameters.Add(dateParameter);

                    var referenceIdParameter = command.CreateParameter();
                    referenceIdParameter.ParameterName = "ZARFID";
                    referenceIdParameter.DbType = DbType.String;
                    referenceIdParameter.Value = referenceID;
                    command.Parameters.Add(referenceIdParameter);



                    FixCommand(command);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    InsertLog(new TBLEFATURALOG
                    {
                        INFOLOG = string.Format("{0}- Exception on UpdateZarfGuncellemeTarihi:{1} ", referenceID, ex),
                        TARIH = DateTime.Now
                    });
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
    }
}
