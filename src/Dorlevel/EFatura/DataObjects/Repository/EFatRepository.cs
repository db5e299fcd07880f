/*
 * Writes single invoice records and reads them back, either by key or by UUID and branch code.
 * Save and SaveWithMas each open a connection and ReadCommitted transaction, insert the invoice,
 * take the generated key from the returned INCKEYNO parameter and commit; any exception rolls back
 * and is rethrown. SaveWithMas also passes its command to an EFatMasRepository, so the linked
 * master and its children commit or roll back together with the invoice. The two readers run a
 * parameterized query and map a row onto a new TBLEFATURA, turning database nulls into C# nulls or
 * defaults. They return null when no row matches.
 */
using System;
using System.Data;
using System.Data.Common;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [ComVisible(true)]
    public class EFatRepository : BaseRepository
    {
        /// <summary>
        /// Returns the key assigned to the new row, or 0 when the returned value does not parse as
        /// an integer.
        /// </summary>
        public int Save(TBLEFATURA efatura)
        {
            using (var conn = CreateConnection())
            {
                conn.Open();

                using (var tran = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        var cmd = conn.CreateCommand();

                        cmd.Transaction = tran;

                        cmd.CommandText = SqlStrings.InsertEFatura;

                        // exceptFields keeps KeepXmlVeri out of the generated parameters. The
                        // returned parameter carries the generated key once the insert has
                        // executed.
                        var param = efatura.CreateParameters(cmd, incKeyNo: "INCKEYNO", exceptFields:"KeepXmlVeri");

                        FixCommand(cmd);

                        cmd.ExecuteNonQuery();

                        var efatInc = 0;
                        // TryParse yields 0 for a non-integer value, and that 0 is then stored on
                        // the entity and returned.
                        int.TryParse(param.Value.ToString(), out efatInc);
                        efatura.INCKEYNO = efatInc;

                        // Runs inside the transaction after the key is set, so its statements can
                        // use the key and are undone with the insert if they fail.
                        ExecuteExternalSqls(cmd, efatura);

                        tran.Commit();

                        return efatura.INCKEYNO;
                    }
                    catch (Exception)
                    {
                        tran.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the invoice and one master row in a single transaction and returns the invoice
        /// key.
        /// </summary>
        public int SaveWithMas(TBLEFATURA efatura, TBLEFATMAS efatMas)
        {
            using (var conn = CreateConnection())
            {
                conn.Open();

                using (var tran = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        var cmd = conn.CreateCommand();

                        cmd.Transaction = tran;

                        cmd.CommandText = SqlStrings.InsertEFatura;

                        var param = efatura.CreateParameters(cmd, incKeyNo: "INCKEYNO", exceptFields: "KeepXmlVeri");

                        FixCommand(cmd);

                        cmd.ExecuteNonQuery();

                        var efatInc = 0;
                        int.TryParse(param.Value.ToString(), out efatInc);
                        efatura.INCKEYNO = efatInc;

                        // The master has to point at the invoice, so this link is set after the
                        // invoice insert has produced its key and before the master is written.
                        efatMas.EFATINCKEYNO = efatura.INCKEYNO;

                        // A fresh repository queues only this master. SaveWithTransaction reuses
                        // cmd, and so tran, and does not commit, so nothing is durable until the
                        // Commit below.
                        var repository = new EFatMasRepository();
                        repository.AddEFatMas(efatMas);
                        repository.SaveWithTransaction(cmd);

                        // The external statements for the invoice run after the master and its
                        // children, still in the same transaction.
                        ExecuteExternalSqls(cmd, efatura);

                        tran.Commit();

                        return efatura.INCKEYNO;
                    }
                    catch (Exception)
                    {
                        // Undoes both the invoice and the master rows. The keys already stored on
                        // efatura and efatMas then refer to rows that no longer exist.
                        tran.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                }
            }
        }

        public TBLEFATURA GetInvoice(int inckeyno)
        {
            // The typed null locals give each conditional expression a nullable type. For example,
            // test makes the YEDEK3 expression an int?, so DBNull maps to null.
            int? test = null;
            float? test2 = null;
            DateTime? test3 = null;
            TBLEFATURA efatura = null;
            using (var conn = CreateConnection())
            {
                try
                {
                    conn.Open();

                    var command = conn.CreateCommand();

                    command.CommandText = SqlStrings.GetInvoice;
                    var p = command.CreateParameter();
                    p.ParameterName = "INCKEYNO";
                    p.DbType = DbType.Int32;
                    p.Value = inckeyno;
                    command.Parameters.Add(p);

                    FixCommand(command);

                    // CloseConnection makes reader.Close also close the connection, so on the
                    // normal path the finally check finds it already closed.
                    var reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    // Each row read overwrites efatura, so if the query returns several rows the
                    // last one is kept. If it returns none, efatura stays null.
                    while (reader.Read())
                    {
                        // ZARFID, FTIRSIP, GIB_FATIRS_NO and XMLVERI have no DBNull test and
                        // become empty strings, because DBNull.ToString returns an empty string.
                        // TARIH, DURUM, INCKEYNO and SUBE_KODU throw on a null value. A null
                        // KAYITTARIHI becomes DateTime.MinValue. FATIRS_NO, SENDERNAME, SENDERVNO,
                        // UUID, YANITZARFID, ZARFID, FTIRSIP and GIB_FATIRS_NO skip
                        // ConvertToTurkish.
                        efatura = new TBLEFATURA
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            ZARFID = (reader["ZARFID"]).ToString(),
                            CARI_KODU = reader["CARI_KODU"] == DBNull.Value ? null : reader["CARI_KODU"].ToString().ConvertToTurkish(),
                            TARIH = (DateTime)reader["TARIH"],
                            GUNCELLEMETARIHI = reader["GUNCELLEMETARIHI"] == DBNull.Value ? test3 : (DateTime?)reader["GUNCELLEMETARIHI"],
                            FTIRSIP = (reader["FTIRSIP"]).ToString(),
                            XMLVERI = reader["XMLVERI"].ToString().ConvertToTurkish().Trim(),
                            DURUM = Convert.ToByte(reader["DURUM"]),
                            KAYITYAPANKUL = reader["KAYITYAPANKUL"] == DBNull.Value ? null : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish(),
                            KAYITTARIHI = reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["KAYITTARIHI"],
                            DUZELTMEYAPANKUL = reader["DUZELTMEYAPANKUL"] == DBNull.Value ? null : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish(),
                            DUZELTMETARIHI = reader["DUZELTMETARIHI"] == DBNull.Value ? test3 : (DateTime?)reader["DUZELTMETARIHI"],
                            YEDEK1 = reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish(),
                            YEDEK2 = reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish(),
                            YEDEK3 = reader["YEDEK3"] == DBNull.Value ? test : Convert.ToInt32(reader["YEDEK3"]),
                            YEDEK4 = reader["YEDEK4"] == DBNull.Value ? test : (int?)Convert.ToInt32(reader["YEDEK4"]),
                            YEDEK5 = reader["YEDEK5"] == DBNull.Value ? test2 : Convert.ToSingle(reader["YEDEK5"]),
                            YEDEK6 = reader["YEDEK6"] == DBNull.Value ? test2 : Convert.ToSingle(reader["YEDEK6"]),
                            YEDEK7 = reader["YEDEK7"] == DBNull.Value ? test3 : (DateTime?)reader["YEDEK7"],
                            YEDEK8 = reader["YEDEK8"] == DBNull.Value ? test3 : (DateTime?)reader["YEDEK8"],
                            YEDEK9 = reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish(),
                            YEDEK10 = reader["YEDEK10"] == DBNull.Value ? null : reader["YEDEK10"].ToString().ConvertToTurkish(),
                            FATIRS_NO = reader["FATIRS_NO"] == DBNull.Value ? null : reader["FATIRS_NO"].ToString(),
                            GIB_FATIRS_NO = (reader["GIB_FATIRS_NO"]).ToString(),
                            RESPONSECODE = reader["RESPONSECODE"] == DBNull.Value ? test : Convert.ToInt32(reader["RESPONSECODE"]),
                            SENDERNAME = reader["SENDERNAME"] == DBNull.Value ? null : reader["SENDERNAME"].ToString(),
                            SENDERVNO = reader["SENDERVNO"] == DBNull.Value ? null : reader["SENDERVNO"].ToString(),
                            UUID = reader["UUID"] == DBNull.Value ? null : reader["UUID"].ToString(),
                            YANITZARFID = reader["YANITZARFID"] == DBNull.Value ? null : reader["YANITZARFID"].ToString(),
                            YEDEK11 = reader["YEDEK11"] == DBNull.Value ? null : reader["YEDEK11"].ToString().ConvertToTurkish()
                        };
                    }

                    reader.Close();
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                // Returned after the finally block has run; it is null when the reader produced no
                // rows.
                return efatura;
            }
        }

        /// <summary>
        /// Hidden from COM. Looks up an invoice by UUID and branch code with the same mapping as
        /// GetInvoice, returning null when nothing matches and the last row when several do.
        /// </summary>
        [ComVisible(false)]
        public TBLEFATURA GetInvoiceByUUIDAndBranchCode(string UUID, Int16 branchCode)
        {
            int? test = null;
            float? test2 = null;
            DateTime? test3 = null;
            TBLEFATURA efatura = null;
            using (var conn = CreateConnection())
            {
                try
                {
                    conn.Open();

                    var command = conn.CreateCommand();

                    command.CommandText = SqlStrings.GetInvoiceByUUIDAndBranchCode;
                    // Both parameters are added by name before FixCommand runs, so the command is
                    // complete when it is adjusted.
                    var p = command.CreateParameter();
                    p.ParameterName = "UUID";
                    p.DbType = DbType.String;
                    p.Value = UUID;
                    command.Parameters.Add(p);
                    var p2 = command.CreateParameter();
                    p2.ParameterName = "SUBE_KODU";
                    p2.DbType = DbType.Int16;
                    p2.Value = branchCode;
                    command.Parameters.Add(p2);

                    FixCommand(command);

                    var reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    while (reader.Read())
                    {
                        efatura = new TBLEFATURA
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            ZARFID = (reader["ZARFID"]).ToString(),
                            CARI_KODU = reader["CARI_KODU"] == DBNull.Value ? null : reader["CARI_KODU"].ToString().ConvertToTurkish(),
                            TARIH = (DateTime)reader["TARIH"],
                            GUNCELLEMETARIHI = reader["GUNCELLEMETARIHI"] == DBNull.Value ? test3 : (DateTime?)reader["GUNCELLEMETARIHI"],
                            FTIRSIP = (reader["FTIRSIP"]).ToString(),
                            XMLVERI = reader["XMLVERI"].ToString().ConvertToTurkish().Trim(),
                            DURUM = Convert.ToByte(reader["DURUM"]),
                            KAYITYAPANKUL = reader["KAYITYAPANKUL"] == DBNull.Value ? null : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish(),
                            KAYITTARIHI = reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["KAYITTARIHI"],
                            DUZELTMEYAPANKUL = reader["DUZELTMEYAPANKUL"] == DBNull.Value ? null : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish(),
                            DUZELTMETARIHI = reader["DUZELTMETARIHI"] == DBNull.Value ? test3 : (DateTime?)reader["DUZELTMETARIHI"],
                            YEDEK1 = reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish(),
                            YEDEK2 = reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish(),
                            YEDEK3 = reader["YEDEK3"] == DBNull.Value ? test : Convert.ToInt32(reader["YEDEK3"]),
                            YEDEK4 = reader["YEDEK4"] == DBNull.Value ? test : (int?)Convert.ToInt32(reader["YEDEK4"]),
                            YEDEK5 = reader["YEDEK5"] == DBNull.Value ? test2 : Convert.ToSingle(reader["YEDEK5"]),
                            YEDEK6 = reader["YEDEK6"] == DBNull.Value ? test2 : Convert.ToSingle(reader["YEDEK6"]),
                            YEDEK7 = reader["YEDEK7"] == DBNull.Value ? test3 : (DateTime?)reader["YEDEK7"],
                            YEDEK8 = reader["YEDEK8"] == DBNull.Value ? test3 : (DateTime?)reader["YEDEK8"],
                            YEDEK9 = reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish(),
                            YEDEK10 = reader["YEDEK10"] == DBNull.Value ? null : reader["YEDEK10"].ToString().ConvertToTurkish(),
                            FATIRS_NO = reader["FATIRS_NO"] == DBNull.Value ? null : reader["FATIRS_NO"].ToString(),
                            GIB_FATIRS_NO = (reader["GIB_FATIRS_NO"]).ToString(),
                            RESPONSECODE = reader["RESPONSECODE"] == DBNull.Value ? test : Convert.ToInt32(reader["RESPONSECODE"]),
                            SENDERNAME = reader["SENDERNAME"] == DBNull.Value ? null : reader["SENDERNAME"].ToString(),
                            SENDERVNO = reader["SENDERVNO"] == DBNull.Value ? null : reader["SENDERVNO"].ToString(),
                            UUID = reader["UUID"] == DBNull.Value ? null : reader["UUID"].ToString(),
                            YANITZARFID = reader["YANITZARFID"] == DBNull.Value ? null : reader["YANITZARFID"].ToString(),
                            YEDEK11 = reader["YEDEK11"] == DBNull.Value ? null : reader["YEDEK11"].ToString().ConvertToTurkish()
                        };
                    }

                    // Because of CloseConnection, closing the reader also closes the connection.
                    reader.Close();
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                return efatura;
            }
        }
    }
}
