/*
 * Stores, reads, updates and deletes e-archive invoice records through ADO.NET commands whose SQL
 * text comes from SqlStrings, and checks the invoice XML before an insert. Each data method opens
 * its own connection from CreateConnection, binds named parameters, passes the command through
 * FixCommand before running it, and closes the connection in a finally block, so no connection or
 * transaction is shared between calls. Save calls ValidateBeforeSave for one kind of record. That
 * method either hands the XML to an external console program or applies an embedded schematron
 * stylesheet in this process, in the second case optionally after the AdditionalDocumentReference
 * check in ValidateEInvoice. Several methods write failures through EFaturaRepository.InsertLog,
 * and problems reach the caller as exceptions carrying Turkish or English text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using System.Xml.XPath;
using Dorlevel.EFatura.DataObjects.Helpers;
using Dorlevel.EFatura.DataObjects.Sql;
using Dorlevel.EFatura.DataObjects.Strings;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// Exposed to COM; members marked ComVisible(false) below are hidden from COM clients, while
    /// the remaining public methods stay callable through it.
    /// </summary>
    [ComVisible(true)]
    public class EArsivRepository : BaseRepository
    {
        /// <summary>
        /// Inserts one record and returns its generated key, also writing that key back into
        /// earsiv.INCKEYNO. Only a record with FTIRSIP "1" and EARSIVTIP 0 is validated first, and
        /// validation throws on failure, so such a record is not inserted when its XML fails. A
        /// null EARSIVTIP compares unequal to 0 and skips validation.
        /// </summary>
        public int Save(TBLEARSIV earsiv)
        {
            if (earsiv.FTIRSIP == "1" && earsiv.EARSIVTIP == 0)
            {
                ValidateBeforeSave(earsiv);
            }

            using (var conn = CreateConnection())
            {
                conn.Open();

                try
                {
                    var cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.InsertEArsiv;

                    // CreateParameters binds the record's fields to cmd and returns the parameter
                    // for INCKEYNO; that parameter's Value is read after execution to obtain the
                    // key produced by the insert.
                    var parameter = earsiv.CreateParameters(cmd, "INCKEYNO");

                    // Every command in this class goes through FixCommand after its text and
                    // parameters are set and before it executes.
                    FixCommand(cmd);

                    cmd.ExecuteNonQuery();

                    int inckeyno = 0;
                    // If the returned value does not parse as an int, for example DBNull whose
                    // ToString is an empty string, TryParse leaves inckeyno at 0, so 0 is stored
                    // and returned instead of an exception being raised.
                    int.TryParse(parameter.Value.ToString(), out inckeyno);

                    earsiv.INCKEYNO = inckeyno;

                    return earsiv.INCKEYNO;
                }
                catch (Exception)
                {
                    // Rethrows unchanged so the finally block still closes the connection and the
                    // caller sees the original stack trace.
                    throw;
                }
                finally
                {
                    // The using block would dispose the connection anyway; this explicit close
                    // runs first, and only while the connection is still open.
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Loads one record by key and returns null when no row matches. If the query yields
        /// several rows, each overwrites e and the last one read is returned.
        /// </summary>
        public TBLEARSIV GetEArsiv(int inckeyno)
        {
            TBLEARSIV e = null;

            using (DbConnection conn = CreateConnection())
            {
                try
                {
                    conn.Open();

                    DbCommand cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.GetEArsiv;

                    var prm = cmd.CreateParameter();
                    // Parameter names are given without a provider prefix; the same plain names
                    // are used by every command in this class.
                    prm.ParameterName = "INCKEYNO";
                    prm.DbType = DbType.Int32;
                    prm.Value = inckeyno;
                    cmd.Parameters.Add(prm);

                    FixCommand(cmd);

                    // CloseConnection makes reader.Close also close the connection, so the finally
                    // block usually finds it already closed.
                    var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    while (reader.Read())
                    {
                        // Nullable columns map DBNull to null, with two exceptions: KAYITTARIHI
                        // becomes DateTime.MinValue wrapped in a non-null DateTime?, and
                        // GIB_FATIRS_NO becomes an empty string because DBNull.ToString returns
                        // one. Columns cast directly, such as TARIH, throw InvalidCastException on
                        // DBNull. Text columns other than FTIRSIP, FATIRS_NO, GIB_FATIRS_NO and
                        // UUID pass through ConvertToTurkish.
                        e = new TBLEARSIV()
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            CARI_KODU =
                                reader["CARI_KODU"] == DBNull.Value
                                    ? null
                                    : reader["CARI_KODU"].ToString().ConvertToTurkish(),
                            TARIH = (DateTime) reader["TARIH"],
                            GUNCELLEMETARIHI =
                                reader["GUNCELLEMETARIHI"] == DBNull.Value
                                    ? null
                                    : (DateTime?) reader["GUNCELLEMETARIHI"],
                            FTIRSIP = reader["FTIRSIP"].ToString(),
                            TIP = Convert.ToByte(reader["TIP"]),
                            EARSIVID =
                                reader["EARSIVID"] == DBNull.Value
                                    ? (long?) null
                                    : Convert.ToInt64(reader["EARSIVID"]),
                            DURUM = Convert.ToByte(reader["DURUM"]),
                            KAYITYAPANKUL =
                                reader["KAYITYAPANKUL"] == DBNull.Value
                                    ? null
                                    : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish(),
                            KAYITTARIHI = new DateTime?(reader["KAYITTARIHI"] == DBNull.Value
                                ? DateTime.MinValue
                                : (DateTime) reader["KAYITTARIHI"]),
                            DUZELTMEYAPANKUL =
                                reader["DUZELTMEYAPANKUL"] == DBNull.Value
                                    ? null
                                    : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish(),
                            DUZELTMETARIHI =
                                reader["DUZELTMETARIHI"] == DBNull.Value
                                    ? null
                                    : (DateTime?) reader["DUZELTMETARIHI"],
                            YEDEK1 =
                                reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish(),
                            YEDEK2 =
                                reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish(),
                            YEDEK3 =
                                reader["YEDEK3"] == DBNull.Value ? null : (int?) Convert.ToInt32(reader["YEDEK3"]),
                            YEDEK4 =
                                reader["YEDEK4"] == DBNull.Value ? null : (int?) Convert.ToInt32(reader["YEDEK4"]),
                            YEDEK5 =
                                reader["YEDEK5"] == DBNull.Value ? null : (float?) Convert.ToInt32(reader["YEDEK5"]),
                            YEDEK6 =
                                reader["YEDEK6"] == DBNull.Value ? null : (float?) Convert.ToInt32(reader["YEDEK6"]),
                            YEDEK7 =
                                reader["YEDEK7"] == DBNull.Value ? null : (DateTime?) reader["YEDEK7"],
                            YEDEK8 =
                                reader["YEDEK8"] == DBNull.Value ? null : (DateTime?) reader["YEDEK8"],
                            YEDEK9 =
                                reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish(),
                            YEDEK10 =
                                reader["YEDEK10"] == DBNull.Value
                                    ? null
                                    : reader["YEDEK10"].ToString().ConvertToTurkish(),
                            FATIRS_NO =
                                reader["FATIRS_NO"] == DBNull.Value ? null : reader["FATIRS_NO"].ToString(),
                            GIB_FATIRS_NO =
                                reader["GIB_FATIRS_NO"].ToString(),
                            RESPONSECODE =
                                reader["RESPONSECODE"] == DBNull.Value
                                    ? null
                                    : (int?) Convert.ToInt32(reader["RESPONSECODE"]),
                            RESPONSEDESC =
                                reader["RESPONSEDESC"] == DBNull.Value
                                    ? null
                                    : reader["RESPONSEDESC"].ToString().ConvertToTurkish(),
                            YEDEK11 =
                                reader["YEDEK11"] == DBNull.Value
                                    ? null
                                    : reader["YEDEK11"].ToString().ConvertToTurkish(),
                            XMLBYTES =
                                reader["XMLBYTES"] == DBNull.Value ? null : (byte[]) reader["XMLBYTES"],
                            UUID =
                                reader["UUID"] == DBNull.Value ? null : reader["UUID"].ToString(),
                            YEDEK12 =
                                reader["YEDEK12"] == DBNull.Value
                                    ? null
                                    : reader["YEDEK12"].ToString().ConvertToTurkish(),
                            EARSIVTIP =
                                reader["EARSIVTIP"] == DBNull.Value
                                    ? null
                                    : (int?) Convert.ToInt32(reader["EARSIVTIP"])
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


                // XMLVERI is decoded from the stored bytes only after the connection is closed and
                // only when a row with XMLBYTES was found; otherwise this method does not set it.
                if (e != null && e.XMLBYTES != null)
                    e.XMLVERI = e.ConvertXmlBytesToXmlVeri();

                return e;
            }
        }

        /// <summary>
        /// Deletes the record with the given key. gibFatirsNo and tip only shape the log message
        /// and are not part of the SQL. A delete that affects no row is logged as a failure but
        /// does not throw.
        /// </summary>
        public void DeleteEArchive(int inckeyno, string gibFatirsNo, byte tip)
        {
            using (DbConnection conn = CreateConnection())
            {
                try
                {
                    conn.Open();

                    DbCommand cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.DeleteEArsiv;

                    DbParameter prm = cmd.CreateParameter();
                    prm.ParameterName = "INCKEYNO";
                    prm.DbType = DbType.Int32;
                    prm.Value = inckeyno;
                    cmd.Parameters.Add(prm);

                    FixCommand(cmd);

                    int result = cmd.ExecuteNonQuery();

                    // ExecuteNonQuery returns the affected row count; any positive count is logged
                    // as success.
                    if (result > 0)
                    {
                        string logType;

                        // tip is compared with SalesInvoiceTypeEnum values to label the log entry
                        // as sales or cancellation; any other value is logged without a type
                        // label.
                        switch (tip)
                        {
                            case (byte) SalesInvoiceTypeEnum.SatisFatura:
                                logType = "Deleting e-archive suceeded: Gib Fatirs No: " + gibFatirsNo + ", Tip: Satış";
                                break;
                            case (byte) SalesInvoiceTypeEnum.IptalFatura:
                                logType = "Deleting e-archive suceeded: Gib Fatirs No: " + gibFatirsNo + ", Tip: İptal";
                                break;
                            default:
                                logType = "Deleting e-archive suceeded: Gib Fatirs No: " + gibFatirsNo;
                                break;
                        }

                        EFaturaRepository.InsertLog(logType);
                    }
                    else
                    {
                        // The failure entry names both the GIB number and the key, so a mismatch
                        // between them can be traced from the log.
                        EFaturaRepository.InsertLog("Deleting e-archive failed: Can't find any document with; Gib Fatirs No: " + gibFatirsNo + ", InckeyNo: " + inckeyno + ".");
                    }
                }
                catch (Exception ex)
                {
                    // Any error is logged with its full text and then replaced by a new exception
                    // whose message names only the record number. The original exception is not
                    // attached as the inner exception, so its details exist only in the log.
                    EFaturaRepository.InsertLog(string.Format("Error when deleting e-archive:{0}", ex));
                    throw new Exception(string.Format("{0} nolu E-Arşiv kaydını silerken hata oluştu.", inckeyno));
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
        /// Sets EARSIVID for the record identified by inckeyNo with one update; the long id is
        /// converted to double and bound as a Double parameter.
        /// </summary>
        public void UpdateEArsivId(int inckeyNo, long arsivId)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();

                DbCommand cmd = conn.CreateCommand();

                try
                {
                    cmd.CommandText = SqlStrings.UpdateEArsivId;

                    var prm = cmd.CreateParameter();
                    prm.ParameterName = "INCKEYNO";
                    prm.DbType = DbType.Int32;
                    prm.Value = inckeyNo;
                    cmd.Parameters.Add(prm);

                    var prm2 = cmd.CreateParameter();
                    prm2.ParameterName = "EARSIVID";
                    prm2.DbType = DbType.Double;
                    prm2.Value = Convert.ToDouble(arsivId);
                    cmd.Parameters.Add(prm2);

                    FixCommand(cmd);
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
        /// Stores the response code and its description for the record identified by inckeyNo,
        /// using a single update with three parameters.
        /// </summary>
        public void UpdateResponseStatus(int inckeyNo, int responseCode, string responseCodeDesc)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();

                DbCommand cmd = conn.CreateCommand();

                try
                {
                    cmd.CommandText = SqlStrings.UpdateResponseStatus;

                    var prm = cmd.CreateParameter();
                    prm.ParameterName = "INCKEYNO";
                    prm.DbType = DbType.Int32;
                    prm.Value = inckeyNo;
                    cmd.Parameters.Add(prm);

                    var prm2 = cmd.CreateParameter();
                    prm2.ParameterName = "RESPONSECODE";
                    prm2.DbType = DbType.Int32;
                    prm2.Value = responseCode;
                    cmd.Parameters.Add(prm2);

                    var prm3 = cmd.CreateParameter();
                    prm3.ParameterName = "RESPONSEDESC";
                    prm3.DbType = DbType.String;
                    prm3.Value = responseCodeDesc;
                    cmd.Parameters.Add(prm3);

                    FixCommand(cmd);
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
        /// Runs two statements on one command. The first is UpdateEArchiveGIBFatirsNo with INCKEYNO
        /// and GIB_FATIRS_NO, and then UpdateFatuirsGIBFatirsNo runs. No transaction wraps them
        /// here, so if the second statement fails the first has already been executed.
        /// </summary>
        public void UpdateGIBFatirsNo(int inckeyNo, string gibFatirsNo, string fatirsNo, string ftirsip)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();

                DbCommand cmd = conn.CreateCommand();

                try
                {
                    cmd.CommandText = SqlStrings.UpdateEArchiveGIBFatirsNo;

                    var prm = cmd.CreateParameter();
                    prm.ParameterName = "INCKEYNO";
                    prm.DbType = DbType.Int32;
                    prm.Value = inckeyNo;
                    cmd.Parameters.Add(prm);

                    var prm2 = cmd.CreateParameter();
                    prm2.ParameterName = "GIB_FATIRS_NO";
                    prm2.DbType = DbType.String;
                    prm2.Value = gibFatirsNo;
                    cmd.Parameters.Add(prm2);

                    FixCommand(cmd);
                    cmd.ExecuteNonQuery();

                    // Only the text is replaced. The INCKEYNO and GIB_FATIRS_NO parameters added
                    // above stay on the command, so the second statement runs with all four
                    // parameters bound.
                    cmd.CommandText = SqlStrings.UpdateFatuirsGIBFatirsNo;

                    var prm3 = cmd.CreateParameter();
                    prm3.ParameterName = "FATIRS_NO";
                    prm3.DbType = DbType.String;
                    prm3.Value = fatirsNo;
                    cmd.Parameters.Add(prm3);

                    var prm4 = cmd.CreateParameter();
                    prm4.ParameterName = "FTIRSIP";
                    prm4.DbType = DbType.String;
                    prm4.Value = ftirsip;
                    cmd.Parameters.Add(prm4);

                    // Applied again because both the text and the parameter list changed,
                    // following the same order as for the first statement.
                    FixCommand(cmd);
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
        /// Stores zippedBytes unchanged in XMLBYTES, bound as a Binary parameter; GetEArsiv later
        /// reads this column to rebuild XMLVERI. Errors are logged and then rethrown unchanged.
        /// </summary>
        [ComVisible(false)]
        public void UpdateSignedXml(int inckeyNo, byte[] zippedBytes)
        {
            // conn is declared outside the using so the finally block can reach it; by the time
            // finally runs, the using has already disposed it.
            DbConnection conn = null;
            try
            {
                using (conn = CreateConnection())
                {
                    conn.Open();

                    DbCommand cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.UpdateEArchiveSignedXml;

                    var prm1 = cmd.CreateParameter();
                    prm1.ParameterName = "INCKEYNO";
                    prm1.DbType = DbType.Int32;
                    prm1.Value = inckeyNo;
                    cmd.Parameters.Add(prm1);

                    var prm2 = cmd.CreateParameter();
                    prm2.ParameterName = "XMLBYTES";
                    prm2.DbType = DbType.Binary;
                    prm2.Value = zippedBytes;
                    cmd.Parameters.Add(prm2);

                    FixCommand(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(string.Format("Error on EArchive UpdateSignedXml:{0}", ex));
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
        /// Validates XML by running an external console executable under an account read from a
        /// configuration file, instead of in this process. The steps run in order, and each can
        /// throw. The method locates the executable, checks that its file version matches this
        /// assembly's, reads the credentials, writes the XML and the embedded schematron to temp
        /// files, runs the program and reads its output. Any validation text the program reports is
        /// thrown as an exception.
        /// </summary>
        [ComVisible(false)]
        public void ValidateFromConsole(string XMLVeri)
        {
            string filePath = "";
            string filePath2 = "";

            Assembly assembly = Assembly.GetExecutingAssembly();
            // The file version of this assembly; the console executable must report exactly the
            // same string, or the method throws before any credentials are read.
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            string version = fileVersionInfo.FileVersion;

            // CodeBase is turned into a local path through Uri, giving the directory the assembly
            // was loaded from.
            string executingPath = Path.GetDirectoryName(
                new Uri(Assembly.GetExecutingAssembly().CodeBase)
                    .LocalPath);

            // With a debugger attached, the executable is looked for in an EFaturaConsole folder
            // beside this assembly's folder; otherwise it is looked for in a different sibling
            // folder. Both lie under the parent of the assembly directory.
            string consolePath =
                Path.Combine(
                    Debugger.IsAttached ? Path.Combine(Directory.GetParent(executingPath).ToString(), "EFaturaConsole") : Path.Combine(Directory.GetParent(executingPath).ToString(), "Temelset"),
                    "EFaturaConsole.exe");

            if (!File.Exists(consolePath))
            {
                // Fallback: an executable placed next to this assembly.
                consolePath = Path.Combine(executingPath, "EFaturaConsole.exe");
            }

            if (!File.Exists(consolePath))
                throw new Exception("EFaturaConsole.exe bulunamadi");

            FileVersionInfo fileVersionInfo2 = FileVersionInfo.GetVersionInfo(consolePath);
            string version2 = fileVersionInfo2.FileVersion;

            // Equals is an exact ordinal comparison, so versions differing in any part, for
            // example in the last number, stop validation.
            if (!version.Equals(version2))
                throw new Exception("EFaturaConsole.exe ve EFatura.dll versiyonlari uyusmamaktadir. Lutfen setten guncelleyiniz");

            // The credentials file is tried first under a bin64 folder and then under bin32; if
            // neither exists the method throws before any temp file is written.
            string regPath = Path.Combine(Directory.GetParent(executingPath).ToString(), @"VUI\bin64\Logo.Web.Client.Registration.exe.Config");

            if (!File.Exists(regPath))
            {
                regPath = Path.Combine(Directory.GetParent(executingPath).ToString(),
                    @"VUI\bin32\Logo.Web.Client.Registration.exe.Config");
                if (!File.Exists(regPath))
                {
                    throw new Exception("Logo.Web.Client.Registration.exe.Config bulunamadi.");
                }
            }

            XDocument xDoc = XDocument.Load(regPath);
            // Selects elements whose first attribute equals USER_NAME, and PASSWORD below, so the
            // match depends on attribute order in the file.
            var xUserName = xDoc.Document.Descendants()
                .Where(t => t.Attributes().Any() && t.FirstAttribute.Value.Equals("USER_NAME"));

            var xPassword = xDoc.Document.Descendants()
                .Where(t => t.Attributes().Any() && t.FirstAttribute.Value.Equals("PASSWORD"));

            // The value attribute of the first matching element is used; if no element or no value
            // attribute exists, an empty string is passed on.
            string sUserName = xUserName.Any() && xUserName.Attributes("value").Any()
                ? xUserName.Attributes("value").First().Value
                : "";
            string sPassword = xPassword.Any() && xPassword.Attributes("value").Any()
                ? xPassword.Attributes("value").First().Value
                : "";

            // DecryptClear turns each stored value into plain text before it is used to start the
            // process.
            string userName = sUserName.DecryptClear();
            string password = sPassword.DecryptClear();

            userName = userName.Remove(0, userName.IndexOf(@"\") + 1);

            // ProcessStartInfo.Password accepts only a SecureString, so the password is copied
            // into one character by character.
            SecureString ss = new SecureString();
            Array.ForEach(password.ToArray(), ss.AppendChar);

            try
            {
                // Each temp file gets a fresh GUID-based name. If building or clearing that path
                // throws, Path.GetTempFileName supplies a path instead, and that file already
                // exists as an empty file.
                filePath = Path.Combine(Path.GetTempPath(), string.Format("efatura_{0}.tmp", Guid.NewGuid()));
                if (File.Exists(filePath))
                    File.Delete(filePath);
            }
            catch (Exception e)
            {
                filePath = Path.GetTempFileName();
            }

            try
            {
                filePath2 = Path.Combine(Path.GetTempPath(), string.Format("efatura_{0}.tmp", Guid.NewGuid()));
                if (File.Exists(filePath2))
                    File.Delete(filePath2);
            }
            catch (Exception e)
            {
                filePath2 = Path.GetTempFileName();
            }

            // filePath receives the XML to check and filePath2 the schematron; the console program
            // reads both paths from its arguments.
            File.WriteAllText(filePath, XMLVeri);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            // The schematron is an embedded resource found by name suffix, ignoring case; when
            // several match, the first one is used.
            IEnumerable<string> resources = _assembly.GetManifestResourceNames().Where(t => t.EndsWith("EArchiveSchematron.xml", StringComparison.InvariantCultureIgnoreCase));

            // When no such resource exists, the method prints a message and returns without
            // validating, so a calling Save goes on to insert the record.
            if (!resources.Any())
            {
                Console.WriteLine("EArchiveSchematron.xml dosyası bulunamadı!");
                return;
            }

            if (!resources.Any()) return;
            using (Stream stream = _assembly.GetManifestResourceStream(resources.First()))
            {
                // OpenOrCreate also accepts the empty file already created by GetTempFileName.
                // Seeking to 0 ensures the whole resource is copied from its start.
                using (FileStream fileStream = File.Open(filePath2, FileMode.OpenOrCreate))
                {
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(fileStream);
                }
            }

            // Produces Validate followed by the two quoted paths, so spaces in the temp folder
            // path do not split an argument.
            string arguments = String.Format("{0} \"{1}\" \"{2}\"", "Validate", filePath, filePath2);

            string output;
            // UseShellExecute must be false both to redirect the streams and to start the process
            // under the given UserName, Password and Domain. The domain is taken from the current
            // user.
            using (Process process = Process.Start(new ProcessStartInfo(consolePath, arguments)
            {
                ErrorDialog = false,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
                UserName = userName,
                Password = ss,
                Domain = Environment.UserDomainName
            }))
            {
                // Standard error is drained asynchronously while standard output is read to its
                // end. Reading one stream fully before the other can block if the child fills the
                // other pipe. The error text is awaited but not used.
                var errorTask = process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd();
                errorTask.Wait();
                process.Close();
            }

            // Standard output is treated as Base64 of UTF-8 text. Empty output, or output that
            // decodes to an empty string, means success, and any other decoded text is thrown as
            // the error message. Output that is not valid Base64 makes Convert.FromBase64String
            // throw a FormatException.
            if (!string.IsNullOrEmpty(output))
            {
                if (Encoding.UTF8.GetString(Convert.FromBase64String(output)) != string.Empty)
                    throw new Exception(Encoding.UTF8.GetString(Convert.FromBase64String(output)));
            }
        }

        /// <summary>
        /// Chooses between out-of-process and in-process validation by the current process name. A
        /// process whose name starts with one particular prefix, ignoring case, uses
        /// ValidateFromConsole; every other process applies the embedded schematron here. Only the
        /// in-process branch honours VALIDATE == 1, and that EINVOICE check throws on its own
        /// before the schematron runs.
        /// </summary>
        [ComVisible(false)]
        public void ValidateBeforeSave(TBLEARSIV earsiv)
        {
            if (Process.GetCurrentProcess().ProcessName.StartsWith("EphesusWeb", StringComparison.InvariantCultureIgnoreCase))
            {
                ValidateFromConsole(earsiv.XMLVERI);
            }
            else
            {
                List<string> errors = new List<string>();

                if (earsiv.VALIDATE.HasValue && earsiv.VALIDATE.Value == 1)
                {
                    ValidateEInvoice(earsiv.XMLVERI);
                }

                Assembly _assembly = Assembly.GetExecutingAssembly();
                IEnumerable<string> resources = _assembly.GetManifestResourceNames().Where(t => t.EndsWith("EArchiveSchematron.xml", StringComparison.InvariantCultureIgnoreCase));

                // Without the embedded schematron, the method returns silently and the record is
                // treated as valid.
                if (!resources.Any()) return;
                using (Stream stream = _assembly.GetManifestResourceStream(resources.First()))
                {
                    using (StreamReader streamReader = new StreamReader(stream))
                    {
                        using (StringReader stringReader = new StringReader(earsiv.XMLVERI))
                        {
                            // With XmlResolver set to null, the reader does not fetch external
                            // resources referenced by the invoice XML.
                            XPathDocument xPathDocument = new XPathDocument(XmlReader.Create(stringReader, new XmlReaderSettings { XmlResolver = null }));
                            XslCompiledTransform xslt = new XslCompiledTransform();

                            // EnableScript lets script blocks in the stylesheet compile. The null
                            // resolver passed to Load means imports and includes in the stylesheet
                            // are not resolved.
                            XsltSettings xsltSetting = new XsltSettings { EnableScript = true };

                            xslt.Load(XmlReader.Create(streamReader), xsltSetting, null);

                            StringBuilder xResult = new StringBuilder();
                            StringWriter xWriter = new StringWriter(xResult);
                            // The schematron output is collected as plain text in xResult; an
                            // empty result means no assertion failed.
                            xslt.Transform(xPathDocument, null, xWriter);

                            if (xResult.Length > 0)
                            {
                                // Line breaks are removed and the text is split on the begin and
                                // end markers. For example,
                                // "#AssertionFail:begin#A#end##AssertionFail:begin#B#end#" yields
                                // "A" and "B"; pieces between markers that are empty or only
                                // whitespace are dropped below.
                                string[] errList =
                                    xResult.ToString()
                                        .Replace(Environment.NewLine, "")
                                        .Split(new string[] { "#AssertionFail:begin#", "#end#" },
                                            StringSplitOptions.RemoveEmptyEntries);

                                errors.AddRange(
                                    errList.Where(
                                        errorLine =>
                                            !string.IsNullOrEmpty(errorLine) && !string.IsNullOrEmpty(errorLine.Trim())));
                            }
                        }
                    }
                }

                // All collected assertion texts are thrown together in one exception, one per
                // line.
                if (errors.Any())
                {
                    throw new Exception(string.Join(Environment.NewLine, errors));
                }
            }
        }

        /// <summary>
        /// Requires at least one cac:AdditionalDocumentReference in the UBL XML, plus an EINVOICE
        /// reference whose DocumentType is exactly 3. The first problem found is thrown, and
        /// malformed XML already throws from LoadXml.
        /// </summary>
        [ComVisible(false)]
        public void ValidateEInvoice(string xml)
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            doc.LoadXml(xml);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            // The cac and cbc prefixes are bound to the UBL aggregate and basic component
            // namespaces so the XPath queries match the document's qualified elements.
            nsmgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            XmlNodeList list = doc.SelectNodes("//cac:AdditionalDocumentReference", nsmgr);

            if (list == null || list.Count == 0)
            {
                throw new Exception("E-Arşiv xml içerisinde cac:AdditionalDocumentReference bilgisi bulunamadı");
            }

            string eInvoiceError = CheckAdditionalDocumentReference("EINVOICE", doc, nsmgr);

            if (!string.IsNullOrEmpty(eInvoiceError))
                throw new Exception(eInvoiceError);
        }

        /// <summary>
        /// Checks an internet-sales e-archive XML for the required AdditionalDocumentReference
        /// entries. Unlike ValidateEInvoice, it gathers every problem into one message and throws
        /// once at the end.
        /// </summary>
        [ComVisible(false)]
        public void ValidateBeforeSavex(string xml)
        {
            // Each listed value must appear exactly as the text of a cbc:ID under some
            // AdditionalDocumentReference.
            List<string> requiredIdList = new List<string>
            {
                "internetSatisBilgi/webAdresi",
                "internetSatisBilgi/odemeSekli",
                "internetSatisBilgi/odemeAracisiAdi",
                "internetSatisBilgi/odemeTarihi",
                "internetSatisBilgi/gonderiBilgileri/gonderimTarihi",
                "EINVOICE"
            };

            XmlDocument doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            doc.LoadXml(xml);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            XmlNodeList list = doc.SelectNodes("//cac:AdditionalDocumentReference", nsmgr);

            if (list == null || list.Count == 0)
            {
                throw new Exception("E-Arşiv xml içerisinde cac:AdditionalDocumentReference bilgisi bulunamadı");
            }

            StringBuilder sbResult = new StringBuilder();

            // Each required ID goes through CheckAdditionalDocumentReference; an empty result
            // means that ID passed, and otherwise its messages are added followed by a newline.
            foreach (string value in requiredIdList)
            {
                string sError = CheckAdditionalDocumentReference(value, doc, nsmgr);

                if (string.IsNullOrEmpty(sError))
                    continue;

                sbResult.Append(sError);
                sbResult.Append(Environment.NewLine);
            }

            // The carrier entry is matched by prefix with starts-with rather than by exact text,
            // so an ID with any suffix after gonderiTasiyan counts. Every match is checked, not
            // only the first.
            XmlNodeList list2 = doc.SelectNodes("//cac:AdditionalDocumentReference/cbc:ID[starts-with(.,'internetSatisBilgi/gonderiBilgileri/gonderiTasiyan')]", nsmgr);

            if (list2 == null || list2.Count == 0)
            {
                sbResult.Append(string.Format("{0} değerini içeren {1} bilgisi bulunamadı", "AdditionalDocumentReference", "internetSatisBilgi/gonderiBilgileri/gonderiTasiyan"));
                sbResult.Append(Environment.NewLine);
            }

            if (list2 != null)
                foreach (XmlNode xmlNode in list2)
                {
                    XmlNode parent = xmlNode.ParentNode;
                    if (parent != null)
                    {
                        XmlNode localDocId = parent.SelectSingleNode("cbc:IssueDate", nsmgr);
                        XmlNode localDocType = parent.SelectSingleNode("cbc:DocumentType", nsmgr);

                        // Messages for one matched carrier node are appended without a newline
                        // between them.
                        if (localDocType == null)
                        {
                            sbResult.Append(string.Format("{0} değerini içeren AdditionalDocumentReference bilgisi altında DocumentType bilgisi bulunamadı", "internetSatisBilgi/gonderiBilgileri/gonderiTasiyan"));
                        }
                        else if (string.IsNullOrEmpty(localDocType.InnerText))
                        {
                            sbResult.Append(
                                string.Format(
                                    "{0} değerini içeren AdditionalDocumentReference bilgisi altındaki DocumentType bilgisi boş olamaz",
                                    "internetSatisBilgi/gonderiBilgileri/gonderiTasiyan"));
                        }

                        if (localDocId == null)
                        {
                            sbResult.Append(string.Format("{0} değerini içeren AdditionalDocumentReference bilgisi altında IssueDate bilgisi bulunamadı", "internetSatisBilgi/gonderiBilgileri/gonderiTasiyan"));
                        }
                        else if (string.IsNullOrEmpty(localDocId.InnerText))
                        {
                            sbResult.Append(
                                string.Format(
                                    "{0} değerini içeren AdditionalDocumentReference bilgisi altındaki IssueDate bilgisi boş olamaz",
                                    "internetSatisBilgi/gonderiBilgileri/gonderiTasiyan"));
                        }
                    }
                }

            // A non-empty builder means at least one check failed; all messages go out in a single
            // exception.
            if (sbResult.Length > 0)
                throw new Exception(sbResult.ToString());
        }

        /// <summary>
        /// Reads the same row as GetEArsiv but leaves YEDEK12 unset and does not turn XMLBYTES into
        /// XMLVERI, although the raw bytes are still loaded.
        /// </summary>
        [ComVisible(false)]
        public TBLEARSIV GetEArsivWithoutXmlText(int inckeyno)
        {
            TBLEARSIV e = null;

            using (DbConnection conn = CreateConnection())
            {
                try
                {
                    conn.Open();

                    DbCommand cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.GetEArsiv;

                    var prm = cmd.CreateParameter();
                    prm.ParameterName = "INCKEYNO";
                    prm.DbType = DbType.Int32;
                    prm.Value = inckeyno;
                    cmd.Parameters.Add(prm);

                    FixCommand(cmd);

                    var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    while (reader.Read())
                    {
                        e = new TBLEARSIV()
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            CARI_KODU =
                                reader["CARI_KODU"] == DBNull.Value
                                    ? null
                                    : reader["CARI_KODU"].ToString().ConvertToTurkish(),
                            TARIH = (DateTime) reader["TARIH"],
                            GUNCELLEMETARIHI =
                                reader["GUNCELLEMETARIHI"] == DBNull.Value
                                    ? null
                                    : (DateTime?) reader["GUNCELLEMETARIHI"],
                            FTIRSIP = reader["FTIRSIP"].ToString(),
                            TIP = Convert.ToByte(reader["TIP"]),
                            EARSIVID =
                                reader["EARSIVID"] == DBNull.Value
                                    ? (long?) null
                                    : Convert.ToInt64(reader["EARSIVID"]),
                            DURUM = Convert.ToByte(reader["DURUM"]),
                            KAYITYAPANKUL =
                                reader["KAYITYAPANKUL"] == DBNull.Value
                                    ? null
                                    : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish(),
                            KAYITTARIHI = new DateTime?(reader["KAYITTARIHI"] == DBNull.Value
                                ? DateTime.MinValue
                                : (DateTime) reader["KAYITTARIHI"]),
                            DUZELTMEYAPANKUL =
                                reader["DUZELTMEYAPANKUL"] == DBNull.Value
                                    ? null
                                    : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish(),
                            DUZELTMETARIHI =
                                reader["DUZELTMETARIHI"] == DBNull.Value
                                    ? null
                                    : (DateTime?) reader["DUZELTMETARIHI"],
                            YEDEK1 =
                                reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish(),
                            YEDEK2 =
                                reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish(),
                            YEDEK3 =
                                reader["YEDEK3"] == DBNull.Value ? null : (int?) Convert.ToInt32(reader["YEDEK3"]),
                            YEDEK4 =
                                reader["YEDEK4"] == DBNull.Value ? null : (int?) Convert.ToInt32(reader["YEDEK4"]),
                            YEDEK5 =
                                reader["YEDEK5"] == DBNull.Value ? null : (float?) Convert.ToInt32(reader["YEDEK5"]),
                            YEDEK6 =
                                reader["YEDEK6"] == DBNull.Value ? null : (float?) Convert.ToInt32(reader["YEDEK6"]),
                            YEDEK7 =
                                reader["YEDEK7"] == DBNull.Value ? null : (DateTime?) reader["YEDEK7"],
                            YEDEK8 =
                                reader["YEDEK8"] == DBNull.Value ? null : (DateTime?) reader["YEDEK8"],
                            YEDEK9 =
                                reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish(),
                            YEDEK10 =
                                reader["YEDEK10"] == DBNull.Value
                                    ? null
                                    : reader["YEDEK10"].ToString().ConvertToTurkish(),
                            FATIRS_NO =
                                reader["FATIRS_NO"] == DBNull.Value ? null : reader["FATIRS_NO"].ToString(),
                            GIB_FATIRS_NO =
                                reader["GIB_FATIRS_NO"].ToString(),
                            RESPONSECODE =
                                reader["RESPONSECODE"] == DBNull.Value
                                    ? null
                                    : (int?) Convert.ToInt32(reader["RESPONSECODE"]),
                            RESPONSEDESC =
                                reader["RESPONSEDESC"] == DBNull.Value
                                    ? null
                                    : reader["RESPONSEDESC"].ToString().ConvertToTurkish(),
                            YEDEK11 =
                                reader["YEDEK11"] == DBNull.Value
                                    ? null
                                    : reader["YEDEK11"].ToString().ConvertToTurkish(),
                            XMLBYTES =
                                reader["XMLBYTES"] == DBNull.Value ? null : (byte[]) reader["XMLBYTES"],
                            UUID =
                                reader["UUID"] == DBNull.Value ? null : reader["UUID"].ToString(),
                            EARSIVTIP =
                                reader["EARSIVTIP"] == DBNull.Value
                                    ? null
                                    : (int?) Convert.ToInt32(reader["EARSIVTIP"])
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

                // Returns null when no row matched the key; with several rows the last one read is
                // returned.
                return e;
            }
        }

        /// <summary>
        /// Returns an empty string when a reference with cbc:ID equal to idValue exists and its
        /// children pass; otherwise it returns the concatenated Turkish messages, without
        /// separators. Only the first matching reference is inspected.
        /// </summary>
        private string CheckAdditionalDocumentReference(string idValue, XmlDocument doc, XmlNamespaceManager nsmgr)
        {
            StringBuilder sbMessage = new StringBuilder();

            // idValue is placed between single quotes in the XPath, so it must not contain one;
            // callers here pass fixed literals. The text must equal idValue exactly, with no
            // trimming.
            XmlNodeList list = doc.SelectNodes(string.Format("//cac:AdditionalDocumentReference/cbc:ID[text()='{0}']", idValue), nsmgr);

            if (list == null || list.Count == 0)
            {
                sbMessage.Append(string.Format("{0} değerini içeren {1} bilgisi bulunamadı",
                    idValue,
                    "cac:AdditionalDocumentReference/cbc:ID"));
            }

            if (list != null && list.Count != 0)
            {
                var node = list[0];
                var parent = node.ParentNode;

                if (parent != null)
                {
                    // IssueDate and DocumentType are looked up only among the direct cbc children
                    // of the matched reference.
                    XmlNode localDocId = parent.SelectSingleNode("cbc:IssueDate", nsmgr);

                    XmlNode localDocType = parent.SelectSingleNode("cbc:DocumentType", nsmgr);

                    if (localDocType == null)
                    {
                        sbMessage.Append(string.Format("{0} değerini içeren AdditionalDocumentReference bilgisi altında DocumentType bilgisi bulunamadı", idValue));
                    }
                    else if (string.IsNullOrEmpty(localDocType.InnerText))
                    {
                        sbMessage.Append(
                            string.Format(
                                "{0} değerini içeren AdditionalDocumentReference bilgisi altındaki DocumentType bilgisi boş olamaz",
                                idValue));
                    }

                    // For odemeSekli, DocumentType must equal one of four values ignoring case, or
                    // start with DIGER. That prefix test is case-sensitive, so "eft/havale" passes
                    // while "Diger-Cek" fails.
                    if (localDocType != null && !string.IsNullOrEmpty(localDocType.InnerText) &&
                        idValue.Equals("internetSatisBilgi/odemeSekli", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (!localDocType.InnerText.Equals("KREDIKARTI/BANKAKARTI", StringComparison.InvariantCultureIgnoreCase) &&
                            !localDocType.InnerText.Equals("EFT/HAVALE", StringComparison.InvariantCultureIgnoreCase) &&
                            !localDocType.InnerText.Equals("KAPIDAODEME", StringComparison.InvariantCultureIgnoreCase) &&
                            !localDocType.InnerText.Equals("ODEMEARACISI", StringComparison.InvariantCultureIgnoreCase) &&
                            !localDocType.InnerText.StartsWith("DIGER"))
                        {
                            sbMessage.Append(
                                string.Format(
                                    "{0} değerini içeren AdditionalDocumentReference bilgisi altındaki DocumentType degeri KREDIKARTI/BANKAKARTI, EFT/HAVALE, KAPIDAODEME, ODEMEARACISI, DIGER den biri olmalıdır",
                                    idValue));
                        }
                    }

                    // For EINVOICE, the DocumentType text must be exactly "3", with no trimming,
                    // so " 3" fails. A missing DocumentType was already reported above and is not
                    // reported twice.
                    if (idValue.Equals("EINVOICE", StringComparison.InvariantCultureIgnoreCase) && localDocType != null && localDocType.InnerText != "3")
                    {
                        sbMessage.Append(string.Format("{0} değerini içeren AdditionalDocumentReference bilgisi altındaki DocumentType bilgisinin içeriği 3 olmalıdır",
                            idValue));
                    }

                    // EINVOICE returns before the IssueDate checks, so that reference needs no
                    // IssueDate.
                    if (idValue.Equals("EINVOICE", StringComparison.InvariantCultureIgnoreCase))
                        return sbMessage.ToString();

                    if (localDocId == null)
                    {
                        sbMessage.Append(string.Format("{0} değerini içeren AdditionalDocumentReference bilgisi altında IssueDate bilgisi bulunamadı", idValue));
                    }
                    else if (string.IsNullOrEmpty(localDocId.InnerText))
                    {
                        sbMessage.Append(
                            string.Format(
                                "{0} değerini içeren AdditionalDocumentReference bilgisi altındaki IssueDate bilgisi boş olamaz",
                                idValue));
                    }
                }
            }
            return sbMessage.ToString();
        }

        /// <summary>
        /// Returns true only when the PATH read for the branch code equals EARSIVFATURA with an
        /// exact, case-sensitive comparison. With several rows the last one decides; no row, a null
        /// PATH or any exception gives false.
        /// </summary>
        private bool ValidateWithNew(short branchCode)
        {
            DbConnection conn = null;
            string path = string.Empty;

            try
            {
                using (conn = CreateConnection())
                {
                    conn.Open();

                    DbCommand cmd = conn.CreateCommand();

                    cmd.CommandText = SqlStrings.GetEArsivProfileId;

                    var prm1 = cmd.CreateParameter();
                    prm1.ParameterName = "SUBE_KODU";
                    prm1.DbType = DbType.Int16;
                    prm1.Value = branchCode;
                    cmd.Parameters.Add(prm1);

                    FixCommand(cmd);

                    var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    while (reader.Read())
                    {
                        path = reader["PATH"] != DBNull.Value ? reader["PATH"].ToString().ConvertToTurkish() : string.Empty;
                    }

                    reader.Close();
                }

                // ConvertToTurkish is applied to PATH before the comparison, so the converted text
                // is what must match.
                return !string.IsNullOrEmpty(path) && path.Equals("EARSIVFATURA");
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on ValidateWithNew:{0}", ex));
                }
            }
            finally
            {
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when the CheckEArchive query yields at least one row for the UUID and
        /// FTIRSIP pair; the rows themselves are never read.
        /// </summary>
        public bool CheckDuplicateEArchive(string UUID, string ftirsip)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();

                DbCommand cmd = conn.CreateCommand();

                try
                {
                    cmd.CommandText = SqlStrings.CheckEArchive;

                    var prm = cmd.CreateParameter();
                    prm.ParameterName = "UUID";
                    prm.DbType = DbType.String;
                    prm.Value = UUID;
                    cmd.Parameters.Add(prm);

                    var prm2 = cmd.CreateParameter();
                    prm2.ParameterName = "FTIRSIP";
                    prm2.DbType = DbType.String;
                    prm2.Value = ftirsip;
                    cmd.Parameters.Add(prm2);

                    FixCommand(cmd);
                    var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    // HasRows is read before the finally block closes the connection; the reader
                    // is not closed explicitly, and closing the connection ends it.
                    return reader.HasRows;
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
