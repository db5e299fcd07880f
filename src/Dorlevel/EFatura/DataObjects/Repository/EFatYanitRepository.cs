/*
 * Reads and writes TBLEFATYANIT rows through provider-neutral ADO.NET connections obtained from
 * BaseRepository. Save inserts one row inside a ReadCommitted transaction, reads the new key back
 * from a parameter, stores it on the object, then runs further SQL on the same command before
 * committing. The three readers look rows up by YEDEK3, YANITID or REFZARFID. Each opens its own
 * connection, binds one named parameter, passes the command through FixCommand and maps every
 * column by hand, with NULL handled column by column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;


namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// Exposed to COM callers; GetByRefZarfId opts out with ComVisible(false), so COM clients see
    /// only Save and the two single-row readers.
    /// </summary>
    [ComVisible(true)]
    public class EFatYanitRepository : BaseRepository
    {
        #region Save

        /// <summary>
        /// Yanıt kaydeder
        /// </summary>
        public int Save(TBLEFATYANIT efatYanit)
        {
            // Each call creates, opens and closes its own connection, so no connection state is
            // shared between calls.
            using (DbConnection db = CreateConnection())
            {
                db.Open();

                // The insert and ExecuteExternalSqls run in one transaction, so either both take
                // effect or neither does.
                using (DbTransaction tx = db.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        var command = db.CreateCommand();
                        // Enlisting the command in tx puts the insert, and the later SQL that
                        // reuses this command, inside the transaction.
                        command.Transaction = tx;
                        command.CommandText = SqlStrings.InsertEFatYanit;

                        // pInckeyNo is the parameter built for INCKEYNO; its Value is read only
                        // after ExecuteNonQuery, so the insert statement must fill it with the
                        // generated key.
                        DbParameter pInckeyNo = efatYanit.CreateParameters(command, "INCKEYNO", new string[] { "KeepXmlVeri" });

                        // Every command in this class goes through FixCommand after its text and
                        // parameters are set and before it runs.
                        FixCommand(command);
                        command.ExecuteNonQuery();
                        
                        int inckeyno;
                        // TryParse leaves 0 when the value does not parse; a DBNull value gives an
                        // empty string, so inckeyno would be 0.
                        int.TryParse(pInckeyNo.Value.ToString(), out inckeyno);
                        efatYanit.INCKEYNO = inckeyno;

                        // Runs after INCKEYNO is set on the object and on the same command and
                        // transaction, so it can use the new key and is undone with the insert.
                        ExecuteExternalSqls(command, efatYanit);

                        // Commit is reached only when the insert and the extra SQL have both
                        // succeeded.
                        tx.Commit();
                        return efatYanit.INCKEYNO;
                    }
                    catch (Exception)
                    {
                        // Any failure rolls back the insert; a bare throw rethrows the exception
                        // with its original stack trace.
                        tx.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (db.State == ConnectionState.Open) db.Close();
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Returns the last row the query yields, because each pass of the loop overwrites result;
        /// returns null when no row matches.
        /// </summary>
        public TBLEFATYANIT GetByYedek3(int yedek3)
        {
            TBLEFATYANIT result = null;

            // Typed nulls give both branches of the conditionals below a nullable type. For
            // example, an int on one side and yedek4 on the other makes the result int?, which a
            // bare null does not do in every C# version.
            int? yedek4 = null;
            float? yedek5 = null;
            DateTime? yedek7 = null;

            // The using has no braces; it wraps the whole try/finally and disposes the connection
            // after it.
            using (DbConnection baglanti = CreateConnection())
                try
                {
                    baglanti.Open();
                    var komut = baglanti.CreateCommand();
                    komut.CommandText = SqlStrings.GetEFatYanitByYedek3;

                    // The name YEDEK3 must match the placeholder in GetEFatYanitByYedek3 as it
                    // stands once FixCommand has run.
                    var yedek3param = komut.CreateParameter();
                    yedek3param.ParameterName = "YEDEK3";
                    yedek3param.DbType = DbType.Int32;
                    yedek3param.Value = yedek3;
                    komut.Parameters.Add(yedek3param);

                    FixCommand(komut);
                    // With CloseConnection, closing the reader also closes baglanti.
                    var reader = komut.ExecuteReader(CommandBehavior.CloseConnection);

                    while (reader.Read())
                    {
                        // INCKEYNO, TARIH and DURUM are read without a NULL check, so a NULL there
                        // throws InvalidCastException; a NULL YANITID, ZARFID or REFZARFID becomes
                        // an empty string. A NULL KAYITTARIHI becomes DateTime.MinValue, but a
                        // NULL DUZELTMETARIHI stays null. YEDEK5 and YEDEK6 pass through
                        // Convert.ToInt32 before becoming float, so fractions are lost: 2.5 gives
                        // 2 and 3.5 gives 4 (round half to even).
                        result = new TBLEFATYANIT
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            YANITID = reader["YANITID"].ToString(),
                            TARIH = (DateTime)reader["TARIH"],
                            ZARFID = reader["ZARFID"].ToString(),
                            XMLVERI = reader["XMLVERI"].ToString().ConvertToTurkish().Trim(),
                            DURUM = Convert.ToInt16(reader["DURUM"]),
                            REFZARFID = reader["REFZARFID"].ToString(),
                            KAYITYAPANKUL = (reader["KAYITYAPANKUL"] != DBNull.Value) ? reader["KAYITYAPANKUL"].ToString().ConvertToTurkish() : null,
                            KAYITTARIHI = (reader["KAYITTARIHI"] != DBNull.Value) ? (DateTime)reader["KAYITTARIHI"] : DateTime.MinValue,
                            DUZELTMEYAPANKUL = (reader["DUZELTMEYAPANKUL"] != DBNull.Value) ? reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish() : null,
                            DUZELTMETARIHI = (reader["DUZELTMETARIHI"] != DBNull.Value) ? (DateTime)reader["DUZELTMETARIHI"] : (DateTime?)null,
                            YEDEK1 = (reader["YEDEK1"] != DBNull.Value) ? reader["YEDEK1"].ToString().ConvertToTurkish() : null,
                            YEDEK2 = (reader["YEDEK2"] != DBNull.Value) ? reader["YEDEK2"].ToString().ConvertToTurkish() : null,
                            YEDEK3 = (reader["YEDEK3"] != DBNull.Value) ? Convert.ToInt32(reader["YEDEK3"]) : yedek4,
                            YEDEK4 = (reader["YEDEK4"] != DBNull.Value) ? Convert.ToInt32(reader["YEDEK4"]) : yedek4,
                            YEDEK5 = (reader["YEDEK5"] != DBNull.Value) ? (float?)Convert.ToInt32(reader["YEDEK5"]) : yedek5,
                            YEDEK6 = (reader["YEDEK6"] != DBNull.Value) ? (float?)Convert.ToInt32(reader["YEDEK6"]) : yedek5,
                            YEDEK7 = (reader["YEDEK7"] != DBNull.Value) ? (DateTime?)reader["YEDEK7"] : yedek7,
                            YEDEK8 = (reader["YEDEK8"] != DBNull.Value) ? (DateTime?)reader["YEDEK8"] : yedek7,
                            YEDEK9 = (reader["YEDEK9"] != DBNull.Value) ? reader["YEDEK9"].ToString().ConvertToTurkish() : null,
                            YEDEK10 = (reader["YEDEK10"] != DBNull.Value) ? reader["YEDEK10"].ToString().ConvertToTurkish() : null,
                        };
                    }
                    // Closing the reader here also closes the connection, so the finally below
                    // usually finds it already closed.
                    reader.Close();
                }
                finally
                {
                    // Still needed when ExecuteReader or a mapping step throws while the
                    // connection is open.
                    if (baglanti.State == ConnectionState.Open) baglanti.Close();
                }

            // null tells the caller that no row matched yedek3.
            return result;
        }

        /// <summary>
        /// Same flow and column mapping as GetByYedek3; returns the last matching row, or null. The
        /// three readers share copied mapping code, so a column change must be made in all three.
        /// </summary>
        public TBLEFATYANIT GetByYanitId(string yanitId)
        {
            TBLEFATYANIT result = null;

            int? yedek4 = null;
            float? yedek5 = null;
            DateTime? yedek7 = null;

            using (DbConnection baglanti = CreateConnection())
                try
                {
                    baglanti.Open();
                    var komut = baglanti.CreateCommand();
                    komut.CommandText = SqlStrings.GetEFatYanitByYanitId;

                    var yanitIdparam = komut.CreateParameter();
                    yanitIdparam.ParameterName = "YANITID";
                    // Bound as DbType.String; a null yanitId is passed through unchanged.
                    yanitIdparam.DbType = DbType.String;
                    yanitIdparam.Value = yanitId;
                    komut.Parameters.Add(yanitIdparam);

                    FixCommand(komut);
                    var reader = komut.ExecuteReader(CommandBehavior.CloseConnection);

                    while (reader.Read())
                    {
                        // Overwritten on each row, so when several rows share the YANITID only the
                        // last one returned by the query is kept.
                        result = new TBLEFATYANIT
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            YANITID = reader["YANITID"].ToString(),
                            TARIH = (DateTime)reader["TARIH"],
                            ZARFID = reader["ZARFID"].ToString(),
                            XMLVERI = reader["XMLVERI"].ToString().ConvertToTurkish().Trim(),
                            DURUM = Convert.ToInt16(reader["DURUM"]),
                            REFZARFID = reader["REFZARFID"].ToString(),
                            KAYITYAPANKUL = (reader["KAYITYAPANKUL"] != DBNull.Value) ? reader["KAYITYAPANKUL"].ToString().ConvertToTurkish() : null,
                            KAYITTARIHI = (reader["KAYITTARIHI"] != DBNull.Value) ? (DateTime)reader["KAYITTARIHI"] : DateTime.MinValue,
                            DUZELTMEYAPANKUL = (reader["DUZELTMEYAPANKUL"] != DBNull.Value) ? reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish() : null,
                            DUZELTMETARIHI = (reader["DUZELTMETARIHI"] != DBNull.Value) ? (DateTime)reader["DUZELTMETARIHI"] : (DateTime?)null,
                            YEDEK1 = (reader["YEDEK1"] != DBNull.Value) ? reader["YEDEK1"].ToString().ConvertToTurkish() : null,
                            YEDEK2 = (reader["YEDEK2"] != DBNull.Value) ? reader["YEDEK2"].ToString().ConvertToTurkish() : null,
                            YEDEK3 = (reader["YEDEK3"] != DBNull.Value) ? Convert.ToInt32(reader["YEDEK3"]) : yedek4,
                            YEDEK4 = (reader["YEDEK4"] != DBNull.Value) ? Convert.ToInt32(reader["YEDEK4"]) : yedek4,
                            YEDEK5 = (reader["YEDEK5"] != DBNull.Value) ? (float?)Convert.ToInt32(reader["YEDEK5"]) : yedek5,
                            YEDEK6 = (reader["YEDEK6"] != DBNull.Value) ? (float?)Convert.ToInt32(reader["YEDEK6"]) : yedek5,
                            YEDEK7 = (reader["YEDEK7"] != DBNull.Value) ? (DateTime?)reader["YEDEK7"] : yedek7,
                            YEDEK8 = (reader["YEDEK8"] != DBNull.Value) ? (DateTime?)reader["YEDEK8"] : yedek7,
                            YEDEK9 = (reader["YEDEK9"] != DBNull.Value) ? reader["YEDEK9"].ToString().ConvertToTurkish() : null,
                            YEDEK10 = (reader["YEDEK10"] != DBNull.Value) ? reader["YEDEK10"].ToString().ConvertToTurkish() : null,
                        };
                    }
                    reader.Close();
                }
                finally
                {
                    if (baglanti.State == ConnectionState.Open) baglanti.Close();
                }

            return result;
        }

        /// <summary>
        /// RefZarfId'ye göre yanıt getirir
        /// </summary>
        [ComVisible(false)]
        public List<TBLEFATYANIT> GetByRefZarfId(string refZarfId)
        {
            // Starts empty, so the method returns an empty list rather than null when nothing
            // matches.
            List<TBLEFATYANIT> result = new List<TBLEFATYANIT>();

            int? yedek4 = null;
            float? yedek5 = null;
            DateTime? yedek7 = null;

            using (DbConnection baglanti = CreateConnection())
                try
                {
                    baglanti.Open();
                    var komut = baglanti.CreateCommand();
                    komut.CommandText = SqlStrings.GetEFatYanitByRefZarfId;

                    var refZarfIdparam = komut.CreateParameter();
                    refZarfIdparam.ParameterName = "REFZARFID";
                    refZarfIdparam.DbType = DbType.String;
                    refZarfIdparam.Value = refZarfId;
                    komut.Parameters.Add(refZarfIdparam);

                    FixCommand(komut);
                    var reader = komut.ExecuteReader(CommandBehavior.CloseConnection);

                    while (reader.Read())
                    {
                        // A new object is built for each row, so every matching row is kept, in
                        // the order the query returns them.
                        TBLEFATYANIT temp = new TBLEFATYANIT
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            YANITID = reader["YANITID"].ToString(),
                            TARIH = (DateTime)reader["TARIH"],
                            ZARFID = reader["ZARFID"].ToString(),
                            XMLVERI = reader["XMLVERI"].ToString().ConvertToTurkish().Trim(),
                            DURUM = Convert.ToInt16(reader["DURUM"]),
                            REFZARFID = reader["REFZARFID"].ToString(),
                            KAYITYAPANKUL = (reader["KAYITYAPANKUL"] != DBNull.Value) ? reader["KAYITYAPANKUL"].ToString().ConvertToTurkish() : null,
                            KAYITTARIHI = (reader["KAYITTARIHI"] != DBNull.Value) ? (DateTime)reader["KAYITTARIHI"] : DateTime.MinValue,
                            DUZELTMEYAPANKUL = (reader["DUZELTMEYAPANKUL"] != DBNull.Value) ? reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish() : null,
                            DUZELTMETARIHI = (reader["DUZELTMETARIHI"] != DBNull.Value) ? (DateTime)reader["DUZELTMETARIHI"] : (DateTime?)null,
                            YEDEK1 = (reader["YEDEK1"] != DBNull.Value) ? reader["YEDEK1"].ToString().ConvertToTurkish() : null,
                            YEDEK2 = (reader["YEDEK2"] != DBNull.Value) ? reader["YEDEK2"].ToString().ConvertToTurkish() : null,
                            YEDEK3 = (reader["YEDEK3"] != DBNull.Value) ? Convert.ToInt32(reader["YEDEK3"]) : yedek4,
                            YEDEK4 = (reader["YEDEK4"] != DBNull.Value) ? Convert.ToInt32(reader["YEDEK4"]) : yedek4,
                            YEDEK5 = (reader["YEDEK5"] != DBNull.Value) ? (float?)Convert.ToInt32(reader["YEDEK5"]) : yedek5,
                            YEDEK6 = (reader["YEDEK6"] != DBNull.Value) ? (float?)Convert.ToInt32(reader["YEDEK6"]) : yedek5,
                            YEDEK7 = (reader["YEDEK7"] != DBNull.Value) ? (DateTime?)reader["YEDEK7"] : yedek7,
                            YEDEK8 = (reader["YEDEK8"] != DBNull.Value) ? (DateTime?)reader["YEDEK8"] : yedek7,
                            YEDEK9 = (reader["YEDEK9"] != DBNull.Value) ? reader["YEDEK9"].ToString().ConvertToTurkish() : null,
                            YEDEK10 = (reader["YEDEK10"] != DBNull.Value) ? reader["YEDEK10"].ToString().ConvertToTurkish() : null,
                        };

                        result.Add(temp);
                    }
                    // Closes the connection too, because of CommandBehavior.CloseConnection.
                    reader.Close();
                }
                finally
                {
                    if (baglanti.State == ConnectionState.Open) baglanti.Close();
                }

            // Holds every row read before the reader finished; if an exception is thrown, the list
            // is not returned.
            return result;
        }
    }
}
