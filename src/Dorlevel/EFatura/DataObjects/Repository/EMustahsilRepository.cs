/*
 * Stores and reads TBLEMUSTAHSIL records through short-lived connections. Each method creates and
 * opens its own connection, runs one parameterised statement from SqlStrings through FixCommand,
 * and closes the connection in a finally block. Save inserts a record and returns the key written
 * back to it, and the two Get methods read a single record by that key. The Update methods change
 * the response status, the EARSIVID column or the stored XML bytes, and DeleteEMust removes a
 * record and logs the outcome. ValidateBeforeSave checks a record's XML text against an embedded
 * stylesheet and throws when it reports assertion failures. None of these methods uses a
 * transaction.
 */
using Dorlevel.EFatura.DataObjects.Entity;
using System.Collections.Generic;
using System;
using System.Data.Common;
using System.Data;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Linq;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.IO;
using System.Xml;
using System.Text;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [ComVisible(true)]
    public class EMustahsilRepository : BaseRepository
    {
        /// <summary>
        /// Kaydin INCKEYNO'sunu döndürür
        /// </summary>
        /// <param name="emust"></param>
        /// <returns></returns>
        public int Save(TBLEMUSTAHSIL emust)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                try
                {
                    DbCommand cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.InsertEMustahsil;
                    // CreateParameters returns the parameter that holds the new key once the
                    // insert has executed.
                    DbParameter inckeyno = emust.CreateParameters(cmd, "INCKEYNO");
                    FixCommand(cmd, false);
                    cmd.ExecuteNonQuery();

                    int sinckeyno = 0;
                    // If the returned value does not parse as an integer, TryParse leaves 0, so
                    // both the record and the return value become 0.
                    int.TryParse(inckeyno.Value.ToString(), out sinckeyno);
                    emust.INCKEYNO = sinckeyno;

                    return emust.INCKEYNO;
                }
                catch (Exception)
                {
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

        /// <summary>
        /// Reads one record by key like GetEMustahsil, but does not read YEDEK12 and leaves XMLVERI
        /// unset. XMLBYTES is still loaded. Returns null when no row matches.
        /// </summary>
        [ComVisible(false)]
        public TBLEMUSTAHSIL GetEMustahsilWithoutXmlText(int inckeyno)
        {
            // These typed null locals give each conditional expression below a single nullable
            // type, so a DBNull column maps to null. For example, a DBNull EARSIVID yields a null
            // int?.
            int? tmpInt = null;
            float? tmpFloat = null;
            DateTime? tmpDateTime = null;

            TBLEMUSTAHSIL ret = null;

            using (DbConnection conn = CreateConnection())
            {
                try
                {
                    conn.Open();

                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = SqlStrings.GetEMustahsil;

                    // Create and Fill the params for the sps
                    DbParameter param = cmd.CreateParameter();
                    param.ParameterName = "INCKEYNO";
                    param.DbType = System.Data.DbType.Int32;
                    param.Value = inckeyno;
                    cmd.Parameters.Add(param);

                    FixCommand(cmd, false);

                    // With CloseConnection, reader.Close also closes the connection, so the
                    // finally block normally finds it already closed and skips its own Close.
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    // If several rows match, each one overwrites ret and the last is returned. If
                    // none match, ret stays null.
                    while (reader.Read())
                    {
                        // Nullable text columns become null, and other text passes through
                        // ConvertToTurkish. KAYITTARIHI is the one date column where DBNull
                        // becomes DateTime.MinValue instead of null. INCKEYNO, SUBE_KODU, TARIH,
                        // TIP and DURUM are read without a DBNull check, so a null there throws an
                        // InvalidCastException. A DBNull in FTIRSIP or GIB_FATIRS_NO turns into an
                        // empty string.
                        ret = new TBLEMUSTAHSIL
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            CARI_KODU = reader["CARI_KODU"] == DBNull.Value ? null : reader["CARI_KODU"].ToString().ConvertToTurkish(),
                            TARIH = (DateTime)reader["TARIH"],
                            GUNCELLEMETARIHI = reader["GUNCELLEMETARIHI"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["GUNCELLEMETARIHI"],
                            FTIRSIP = reader["FTIRSIP"].ToString(),
                            TIP = Convert.ToByte(reader["TIP"]),
                            EARSIVID = reader["EARSIVID"] == DBNull.Value ? tmpInt : Convert.ToInt32(reader["EARSIVID"]),
                            DURUM = Convert.ToByte(reader["DURUM"]),
                            KAYITYAPANKUL = reader["KAYITYAPANKUL"] == DBNull.Value ? null : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish(),
                            KAYITTARIHI = (DateTime?)(reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["KAYITTARIHI"]),
                            DUZELTMEYAPANKUL = reader["DUZELTMEYAPANKUL"] == DBNull.Value ? null : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish(),
                            DUZELTMETARIHI = reader["DUZELTMETARIHI"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["DUZELTMETARIHI"],
                            YEDEK1 = reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish(),
                            YEDEK2 = reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish(),
                            YEDEK3 = reader["YEDEK3"] == DBNull.Value ? tmpInt : Convert.ToInt32(reader["YEDEK3"]),
                            YEDEK4 = reader["YEDEK4"] == DBNull.Value ? tmpInt : Convert.ToInt32(reader["YEDEK4"]),
                            YEDEK5 = reader["YEDEK5"] == DBNull.Value ? tmpFloat : Convert.ToInt32(reader["YEDEK5"]),
                            YEDEK6 = reader["YEDEK6"] == DBNull.Value ? tmpFloat : Convert.ToInt32(reader["YEDEK6"]),
                            YEDEK7 = reader["YEDEK7"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["YEDEK7"],
                            YEDEK8 = reader["YEDEK8"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["YEDEK8"],
                            YEDEK9 = reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish(),
                            YEDEK10 = reader["YEDEK10"] == DBNull.Value ? null : reader["YEDEK10"].ToString().ConvertToTurkish(),
                            FATIRS_NO = reader["FATIRS_NO"] == DBNull.Value ? null : reader["FATIRS_NO"].ToString(),
                            GIB_FATIRS_NO = reader["GIB_FATIRS_NO"].ToString(),
                            RESPONSECODE = reader["RESPONSECODE"] == DBNull.Value ? tmpInt : Convert.ToInt32(reader["RESPONSECODE"]),
                            RESPONSEDESC = reader["RESPONSEDESC"] == DBNull.Value ? null : reader["RESPONSEDESC"].ToString().ConvertToTurkish(),
                            YEDEK11 = reader["YEDEK11"] == DBNull.Value ? null : reader["YEDEK11"].ToString().ConvertToTurkish(),
                            XMLBYTES = reader["XMLBYTES"] == DBNull.Value ? null : (byte[])reader["XMLBYTES"],
                            UUID = reader["UUID"] == DBNull.Value ? null : reader["UUID"].ToString()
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

                return ret;
            }
        }

        /// <summary>
        /// Writes the service response code and description to the record with the given key. The
        /// row count returned by ExecuteNonQuery is not examined, so a key that matches nothing
        /// raises no error.
        /// </summary>
        public void UpdateResponseStatus(int inckeyNo, int responseCode, string responseCodeDesc)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                DbCommand cmd = conn.CreateCommand();

                try
                {
                    cmd.CommandText = SqlStrings.UpdateEMustResponseStatus;

                    DbParameter sinckeyno = cmd.CreateParameter();
                    sinckeyno.ParameterName = "INCKEYNO";
                    sinckeyno.DbType = DbType.Int32;
                    sinckeyno.Value = inckeyNo;
                    cmd.Parameters.Add(sinckeyno);

                    DbParameter responsecode = cmd.CreateParameter();
                    responsecode.ParameterName = "RESPONSECODE";
                    responsecode.DbType = DbType.Int32;
                    responsecode.Value = responseCode;
                    cmd.Parameters.Add(responsecode);

                    DbParameter responsedesc = cmd.CreateParameter();
                    responsedesc.ParameterName = "RESPONSEDESC";
                    responsedesc.DbType = DbType.String;
                    responsedesc.Value = responseCodeDesc;
                    cmd.Parameters.Add(responsedesc);

                    FixCommand(cmd, false);
                    cmd.ExecuteNonQuery();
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

        /// <summary>
        /// Runs the same query and mapping as GetEMustahsilWithoutXmlText, adds YEDEK12, and then
        /// fills XMLVERI from the stored bytes. ValidateBeforeSave reads XMLVERI, so a record
        /// loaded here is ready for it whenever XMLBYTES is present.
        /// </summary>
        public TBLEMUSTAHSIL GetEMustahsil(int inckeyno)
        {
            int? tmpInt = null;
            float? tmpFloat = null;
            DateTime? tmpDateTime = null;

            TBLEMUSTAHSIL ret = null;

            using (DbConnection conn = CreateConnection())
            {
                try
                {
                    conn.Open();

                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = SqlStrings.GetEMustahsil;

                    // Create and Fill the params for the sps
                    DbParameter param = cmd.CreateParameter();
                    param.ParameterName = "INCKEYNO";
                    param.DbType = System.Data.DbType.Int32;
                    param.Value = inckeyno;
                    cmd.Parameters.Add(param);

                    FixCommand(cmd, false);

                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    while (reader.Read())
                    {
                        ret = new TBLEMUSTAHSIL
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            CARI_KODU = reader["CARI_KODU"] == DBNull.Value ? null : reader["CARI_KODU"].ToString().ConvertToTurkish(),
                            TARIH = (DateTime)reader["TARIH"],
                            GUNCELLEMETARIHI = reader["GUNCELLEMETARIHI"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["GUNCELLEMETARIHI"],
                            FTIRSIP = reader["FTIRSIP"].ToString(),
                            TIP = Convert.ToByte(reader["TIP"]),
                            EARSIVID = reader["EARSIVID"] == DBNull.Value ? tmpInt : Convert.ToInt32(reader["EARSIVID"]),
                            DURUM = Convert.ToByte(reader["DURUM"]),
                            KAYITYAPANKUL = reader["KAYITYAPANKUL"] == DBNull.Value ? null : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish(),
                            KAYITTARIHI = (DateTime?)(reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["KAYITTARIHI"]),
                            DUZELTMEYAPANKUL = reader["DUZELTMEYAPANKUL"] == DBNull.Value ? null : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish(),
                            DUZELTMETARIHI = reader["DUZELTMETARIHI"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["DUZELTMETARIHI"],
                            YEDEK1 = reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish(),
                            YEDEK2 = reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish(),
                            YEDEK3 = reader["YEDEK3"] == DBNull.Value ? tmpInt : Convert.ToInt32(reader["YEDEK3"]),
                            YEDEK4 = reader["YEDEK4"] == DBNull.Value ? tmpInt : Convert.ToInt32(reader["YEDEK4"]),
                            YEDEK5 = reader["YEDEK5"] == DBNull.Value ? tmpFloat : Convert.ToInt32(reader["YEDEK5"]),
                            YEDEK6 = reader["YEDEK6"] == DBNull.Value ? tmpFloat : Convert.ToInt32(reader["YEDEK6"]),
                            YEDEK7 = reader["YEDEK7"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["YEDEK7"],
                            YEDEK8 = reader["YEDEK8"] == DBNull.Value ? tmpDateTime : (DateTime?)reader["YEDEK8"],
                            YEDEK9 = reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish(),
                            YEDEK10 = reader["YEDEK10"] == DBNull.Value ? null : reader["YEDEK10"].ToString().ConvertToTurkish(),
                            FATIRS_NO = reader["FATIRS_NO"] == DBNull.Value ? null : reader["FATIRS_NO"].ToString(),
                            GIB_FATIRS_NO = reader["GIB_FATIRS_NO"].ToString(),
                            RESPONSECODE = reader["RESPONSECODE"] == DBNull.Value ? tmpInt : Convert.ToInt32(reader["RESPONSECODE"]),
                            RESPONSEDESC = reader["RESPONSEDESC"] == DBNull.Value ? null : reader["RESPONSEDESC"].ToString().ConvertToTurkish(),
                            YEDEK11 = reader["YEDEK11"] == DBNull.Value ? null : reader["YEDEK11"].ToString().ConvertToTurkish(),
                            XMLBYTES = reader["XMLBYTES"] == DBNull.Value ? null : (byte[])reader["XMLBYTES"],
                            UUID = reader["UUID"] == DBNull.Value ? null : reader["UUID"].ToString(),
                            YEDEK12 = reader["YEDEK12"] == DBNull.Value ? null : reader["YEDEK12"].ToString().ConvertToTurkish()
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

                // Decoding runs after the connection is closed, and only when a row was found and
                // its XMLBYTES is not null. Otherwise XMLVERI keeps the value TBLEMUSTAHSIL gives
                // it by default.
                if (ret != null && ret.XMLBYTES != null)
                    ret.XMLVERI = ret.ConvertXmlBytesToXmlVeri();

                return ret;
            }
        }

        /// <summary>
        /// Stores mustId in the EARSIVID column of the record keyed by inckeyNo. Like the other
        /// updates, it does not check how many rows changed.
        /// </summary>
        public void UpdateEMustId(int inckeyNo, int mustId)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                DbCommand cmd = conn.CreateCommand();

                try
                {
                    cmd.CommandText = SqlStrings.UpdateEMustId;

                    DbParameter sinckeyno = cmd.CreateParameter();
                    sinckeyno.ParameterName = "INCKEYNO";
                    sinckeyno.DbType = DbType.Int32;
                    sinckeyno.Value = inckeyNo;
                    cmd.Parameters.Add(sinckeyno);

                    DbParameter earsivid = cmd.CreateParameter();
                    earsivid.ParameterName = "EARSIVID";
                    earsivid.DbType = DbType.Int32;
                    earsivid.Value = mustId;
                    cmd.Parameters.Add(earsivid);

                    FixCommand(cmd, false);
                    cmd.ExecuteNonQuery();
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

        /// <summary>
        /// Replaces XMLBYTES on the record with the given bytes, sent as a binary parameter. Any
        /// failure is logged through EFaturaRepository.InsertLog with the full exception text and
        /// then rethrown unchanged.
        /// </summary>
        [ComVisible(false)]
        public void UpdateSignedXml(int inckeyNo, byte[] zippedBytes)
        {
            // Declared outside the try so the catch and finally blocks can see it. It stays null
            // if CreateConnection throws, which is what the null check in finally covers.
            DbConnection conn = null;
            try
            {
                using (conn = CreateConnection())
                {
                    conn.Open();
                    DbCommand cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.UpdateEMustahsilSignedXml;

                    DbParameter sinckeyno = cmd.CreateParameter();
                    sinckeyno.ParameterName = "INCKEYNO";
                    sinckeyno.DbType = DbType.Int32;
                    sinckeyno.Value = inckeyNo;
                    cmd.Parameters.Add(sinckeyno);

                    DbParameter xmlBytes = cmd.CreateParameter();
                    xmlBytes.ParameterName = "XMLBYTES";
                    xmlBytes.DbType = DbType.Binary;
                    xmlBytes.Value = zippedBytes;
                    cmd.Parameters.Add(xmlBytes);

                    FixCommand(cmd, false);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(String.Format("Error on EMustahsil UpdateSignedXml:{0}", ex));
                throw;
            }
            finally
            {

                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Transforms eMust.XMLVERI with an XSLT stylesheet embedded in this assembly and throws
        /// one Exception listing every message the stylesheet reports. If no resource name ends
        /// with EPReceiptSchematron.xml (case ignored), it returns without checking anything.
        /// XMLVERI must be set before the call, for example by GetEMustahsil, because a null string
        /// makes the StringReader constructor throw.
        /// </summary>
        public void ValidateBeforeSave(TBLEMUSTAHSIL eMust)
        {
            var errors = new List<string>();

            var assembly = Assembly.GetExecutingAssembly();
            // Manifest resource names carry a namespace and folder prefix, so the resource is
            // matched by suffix. If several names match, the first is used.
            var names = assembly.GetManifestResourceNames().Where(t => t.EndsWith("EPReceiptSchematron.xml", StringComparison.InvariantCultureIgnoreCase));
            if (!names.Any())
                return;

            using (var manifestResourceStream = assembly.GetManifestResourceStream(names.First()))
            {
                using (var reader = new StreamReader(manifestResourceStream))
                {
                    using (var stringReader = new StringReader(eMust.XMLVERI))
                    {
                        // While the document is parsed, DTDs are skipped and no external resources
                        // are resolved.
                        var xmlReaderSettings = new XmlReaderSettings
                        {
                            DtdProcessing = DtdProcessing.Ignore,
                            XmlResolver = null
                        };
                        var xpathDocument = new XPathDocument(XmlReader.Create(stringReader, xmlReaderSettings));

                        var xslt = new XslCompiledTransform();
                        // Script blocks inside the stylesheet are allowed to run during the
                        // transform.
                        var xsltSettings = new XsltSettings
                        {
                            EnableScript = true
                        };
                        // The stylesheet is read from the resource stream. The null resolver means
                        // it cannot bring in other files through import or include.
                        xslt.Load(XmlReader.Create(reader), xsltSettings, null);

                        var sb = new StringBuilder();
                        using (var resultWriter = new StringWriter(sb))
                        {
                            xslt.Transform(xpathDocument, null, resultWriter);
                            if (sb.Length > 0)
                            {
                                // Line breaks are removed first, so a message spanning several
                                // lines becomes one piece. The output is then split on the
                                // markers. For example,
                                // "#AssertionFail:begin#A#end##AssertionFail:begin#B#end#" yields
                                // "A" and "B". Any text outside the markers becomes its own entry,
                                // and pieces that are empty or only whitespace are dropped.
                                var errorString = sb.ToString().Replace(Environment.NewLine, "");
                                var errorList = errorString.Split(new[] { "#AssertionFail:begin#", "#end#" }, StringSplitOptions.RemoveEmptyEntries);
                                errors.AddRange(errorList.Where(errorLine => !string.IsNullOrEmpty(errorLine) && !string.IsNullOrEmpty(errorLine.Trim())));
                            }
                        }
                    }
                }
            }

            // The collected messages are thrown together, one per line. If the stylesheet writes
            // nothing, the method returns normally.
            if (errors.Any())
            {
                throw new Exception(String.Join(Environment.NewLine, errors));
            }
        }

        /// <summary>
        /// Deletes by key only, and gibFatirsNo and tip are used just for the log text. When no row
        /// is affected, the method logs "not found" but does not throw, so the caller sees the same
        /// outcome as a successful delete.
        /// </summary>
        public void DeleteEMust(int inckeyno, string gibFatirsNo, byte tip)
        {
            using (DbConnection conn = CreateConnection())
            {
                try
                {
                    conn.Open();
                    DbCommand cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.DeleteEMust;

                    DbParameter sinckeyno = cmd.CreateParameter();
                    sinckeyno.ParameterName = "INCKEYNO";
                    sinckeyno.DbType = DbType.Int32;
                    sinckeyno.Value = inckeyno;
                    cmd.Parameters.Add(sinckeyno);

                    FixCommand(cmd, false);
                    int result = cmd.ExecuteNonQuery();

                    if (result > 0)
                    {
                        string msg;
                        // A tip of 0 is logged as Satış and 1 as İptal. Any other value leaves the
                        // type out of the message.
                        switch (tip)
                        {
                            case 0: msg = "Deleting e-must suceeded: Gib Fatirs No: " + gibFatirsNo + ", Tip: Satış";
                                break;
                            case 1: msg = "Deleting e-must suceeded: Gib Fatirs No: " + gibFatirsNo + ", Tip: İptal";
                                break;
                            default:
                                msg = "Deleting e-must suceeded: Gib Fatirs No: " + gibFatirsNo;
                                break;
                        }

                        EFaturaRepository.InsertLog(msg);
                    }
                    else
                    {
                        EFaturaRepository.InsertLog("Deleting e-must failed: Can't find any document with; Gib Fatirs No: " + gibFatirsNo + ", InckeyNo: " + inckeyno + ".");
                    }
                }
                catch (Exception ex)
                {
                    // The full exception is written to the log here, because the exception thrown
                    // next carries only the key and does not include the original as its inner
                    // exception.
                    EFaturaRepository.InsertLog(String.Format("Error when deleting e-must:{0}", ex));
                    throw new Exception(String.Format("{0} nolu E-Müstahsil kaydını silerken hata oluştu.", inckeyno));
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
}
