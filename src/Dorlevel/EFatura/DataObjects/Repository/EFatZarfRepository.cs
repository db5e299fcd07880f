using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Data.Common;
using Ionic.Zip;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// XML veri/zarf işlemlerini içeren tablo repository'si
    /// </summary>
    [ComVisible(
#if EFaturaDbConsole
        true
#else
        false
#endif
    )]
    public class EFatZarfRepository : BaseRepository
    {
        /// <summary>
        /// Zarfı veritabanına yazar
        /// </summary>
        /// <param name="zarf"></param>
        /// <returns></returns>
        public int Save(TBLEFATZARF zarf)
        {
            // Efatura zarf oluşturulurken 5MB üzeri bir zip dosyası oluşuyorsa hata fırlat
            if (zarf.TIP == 1 &&
                zarf.ZARFTIP == 1)
            {
                CheckZarfSize(zarf);
            }

            using (DbConnection con = CreateConnection())
            {
                con.Open();
                using (var tran = con.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        DbCommand cmd = con.CreateCommand();
                        cmd.Transaction = tran;
                        cmd.CommandText = SqlStrings.InsertEFatZarf;
                        DbParameter inckeynoParam = zarf.CreateParameters(cmd, "INCKEYNO");
                        FixCommand(cmd, false);
                        cmd.ExecuteNonQuery();

                        int inckeyno = 0;
                        int.TryParse(inckeynoParam.Value.ToString(), out inckeyno);
                        zarf.INCKEYNO = inckeyno;

                        ExecuteExternalSqls(cmd, zarf);

                        tran.Commit();
                        return zarf.INCKEYNO;
                    }
                    catch (Exception)
                    {
                        tran.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (con.State == ConnectionState.Open)
                        {
                            con.Close();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Henüz indirilmemiş gelen EF+EIRS zarflarını verir
        /// </summary>
        /// <param name="branchCode"></param>
        /// <returns></returns>
        public TBLEFATZARF[] GetNotDownloadedEnvelopes(short branchCode)
        {
            DbConnection con = null;
            List<TBLEFATZARF> list = new List<TBLEFATZARF>();
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.GetNotDownloadedEnvelopes;

                    DbParameter branchCodeParam = cmd.CreateParameter();
                    branchCodeParam.ParameterName = "SUBE_KODU";
                    branchCodeParam.DbType = DbType.Int16;
                    branchCodeParam.Value = branchCode;
                    cmd.Parameters.Add(branchCodeParam);                    
                    FixCommand(cmd, false);
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        TBLEFATZARF zarf = new TBLEFATZARF
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            ZARFID = reader["ZARFID"].ToString(),
                            KAYITTARIHI = reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue: (DateTime)reader["KAYITTARIHI"]
                        };

                        list.Add(zarf);
                    }
                    reader.Close();
                }

                return list.ToArray();
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetNotDownloadedEnvelopeIds:{0}", err));
                }
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Zarf xml verisini sorgular
        /// </summary>
        /// <param name="inckeyno"></param>
        /// <returns></returns>
        [ComVisible(false)]
        public TBLEFATZARF GetEnvelopeXml(int inckeyno)
        {
            DbConnection con = null;
            TBLEFATZARF zarf = new TBLEFATZARF();
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.GetEnvelopeXml;

                    DbParameter inckeynoParam = cmd.CreateParameter();
                    inckeynoParam.ParameterName = "INCKEYNO";
                    inckeynoParam.DbType = DbType.Int32;
                    inckeynoParam.Value = inckeyno;
                    cmd.Parameters.Add(inckeynoParam);
                    FixCommand(cmd, false);
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        zarf.XMLVERI =
                            reader["XMLVERI"] != DBNull.Value ? reader["XMLVERI"].ToString().ConvertToTurkish().Trim() : string.Empty;
                        zarf.XMLBYTES = reader["XMLBYTES"] == DBNull.Value ? null : (byte[])reader["XMLBYTES"];
                    }
                    reader.Close();

                    return zarf;
                }
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopeXml:{0}", err));
                }
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }

            return zarf;
        }

        /// <summary>
        /// Zip sonrası ZipId'ye göre ZarfXml'i döndürür.
        /// </summary>
        /// <param name="zarfId"></param>
        /// <returns></returns>
        public TBLEFATZARF GetEnvelopeXmlByZarfId(string zarfId)
        {
            DbConnection con = null;
            TBLEFATZARF zarf = new TBLEFATZARF();
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.GetEnvelopeXmlByZarfId;

                    DbParameter zarfIdXmlParam = cmd.CreateParameter();
                    zarfIdXmlParam.ParameterName = "ZARFID";
                    zarfIdXmlParam.DbType = DbType.String;
                    zarfIdXmlParam.Value = zarfId;
                    cmd.Parameters.Add(zarfIdXmlParam);
                    FixCommand(cmd, false);
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        zarf.XMLVERI =
                            reader["XMLVERI"] != DBNull.Value ? reader["XMLVERI"].ToString().ConvertToTurkish().Trim() : string.Empty;
                        zarf.XMLBYTES = reader["XMLBYTES"] == DBNull.Value ? null : (byte[])reader["XMLBYTES"];
                    }
                    reader.Close();

                    return zarf;
                }
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopeXml:{0}", err));
                }
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }

            return zarf;
        }

        /// <summary>
        /// Zarfi indirildi olarak işaretle
        /// </summary>
        /// <param name="inckeyno"></param>
        public void UpdateAsDownloaded(int inckeyno)
        {
            DbConnection con = null;
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.UpdateZarfAsDownloaded;

                    DbParameter inckeynoParam = cmd.CreateParameter();
                    inckeynoParam.ParameterName = "INCKEYNO";
                    inckeynoParam.DbType = DbType.String;
                    inckeynoParam.Value = inckeyno;
                    cmd.Parameters.Add(inckeynoParam);
                    FixCommand(cmd, false);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopeXml:{0}", err));
                }
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Şube koduna göre dosyanın petleri döndürür
        /// </summary>
        /// <param name="branchCode"></param>
        /// <returns></returns>
        public string GetEnvelopePath(short branchCode)
        {
            DbConnection con = null;
            var path = string.Empty;
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.GetEnvelopePath;
                    DbParameter branchCodeParam = cmd.CreateParameter();
                    branchCodeParam.ParameterName = "SUBE_KODU";
                    branchCodeParam.DbType = DbType.String;
                    branchCodeParam.Value = branchCode;
                    cmd.Parameters.Add(branchCodeParam);
                    FixCommand(cmd, false);
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        path = reader["PATH"] != DBNull.Value ? reader["PATH"].ToString().ConvertToTurkish() : string.Empty;
                    }
                    reader.Close();

                    return path;
                }
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopeXml:{0}", err));
                }
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }

            return path;
        }

        /// <summary>
        /// Kayıtlı tüm zarf dosya yollarını döndürür
        /// </summary>
        /// <param name="branchCode"></param>
        /// <returns></returns>
        public List<string> GetEnvelopePaths(short branchCode)
        {
            var paths = new List<string>();
            DbConnection con = null;
            var path = string.Empty;
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.GetEnvelopePaths;
                    FixCommand(cmd, false);
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        path = reader["PATH"] != DBNull.Value ? reader["PATH"].ToString().ConvertToTurkish() : string.Empty;
                        paths.Add(path);
                    }
                    reader.Close(); 
                }

                return paths;
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopeXml:{0}", err));
                }
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }

            return paths;
        }

        /// <summary>
        /// Zarfa ait faturaları gönderir
        /// </summary>
        /// <param name="inckeyno"></param>
        /// <returns></returns>
        public TBLEFATURA[] GetEnvelopeInvoices(int inckeyno, out byte profileId)
        {
            DbConnection con = null;
            List<TBLEFATURA> list = new List<TBLEFATURA>();
            int? nullInt = null;
            float? nullFloat = null;
            DateTime? nullDateTime = null;
            profileId = 0;

            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.GetEnvelopeInvoices;

                    DbParameter inckeynoParam = cmd.CreateParameter();
                    inckeynoParam.ParameterName = "INCKEYNO";
                    inckeynoParam.DbType = DbType.Int32;
                    inckeynoParam.Value = inckeyno;
                    cmd.Parameters.Add(inckeynoParam);
                    FixCommand(cmd, false);
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        profileId = reader["PROFILEID"] == DBNull.Value ? (byte)0 : Convert.ToByte(reader["PROFILEID"]);

                        TBLEFATURA efatura = new TBLEFATURA
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            SUBE_KODU = Convert.ToInt16(reader["SUBE_KODU"]),
                            ZARFID = reader["ZARFID"].ToString(),
                            CARI_KODU = reader["CARI_KODU"] == DBNull.Value ? null : reader["CARI_KODU"].ToString().ConvertToTurkish(),
                            TARIH = (DateTime) reader["TARIH"],
                            GUNCELLEMETARIHI =reader["GUNCELLEMETARIHI"] == DBNull.Value ? nullDateTime : (DateTime?)reader["GUNCELLEMETARIHI"],
                            FTIRSIP = reader["FTIRSIP"].ToString(),
                            XMLVERI = reader["XMLVERI"].ToString().ConvertToTurkish().Trim(),
                            DURUM = Convert.ToByte(reader["DURUM"]),
                            KAYITYAPANKUL = reader["KAYITYAPANKUL"] == DBNull.Value ? null : reader["KAYITYAPANKUL"].ToString().ConvertToTurkish(),
                            KAYITTARIHI = reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["KAYITTARIHI"],
                            DUZELTMEYAPANKUL = reader["DUZELTMEYAPANKUL"] == DBNull.Value ? null : reader["DUZELTMEYAPANKUL"].ToString().ConvertToTurkish(),
                            DUZELTMETARIHI = reader["DUZELTMETARIHI"] == DBNull.Value ? nullDateTime : (DateTime?)reader["DUZELTMETARIHI"],
                            YEDEK1 = reader["YEDEK1"] == DBNull.Value ? null : reader["YEDEK1"].ToString().ConvertToTurkish(),
                            YEDEK2 = reader["YEDEK2"] == DBNull.Value ? null : reader["YEDEK2"].ToString().ConvertToTurkish(),
                            YEDEK3 = reader["YEDEK3"] == DBNull.Value ? nullInt : Convert.ToInt32(reader["YEDEK3"]),
                            YEDEK4 = reader["YEDEK4"] == DBNull.Value ? nullInt : Convert.ToInt32(reader["YEDEK4"]),
                            YEDEK5 = reader["YEDEK5"] == DBNull.Value ? nullFloat : Convert.ToSingle(reader["YEDEK5"]),
                            YEDEK6 =  reader["YEDEK6"] == DBNull.Value ? nullFloat : Convert.ToSingle(reader["YEDEK6"]),
                            YEDEK7 = reader["YEDEK7"] == DBNull.Value ? nullDateTime : (DateTime?)reader["YEDEK7"],
                            YEDEK8 =  reader["YEDEK8"] == DBNull.Value ? nullDateTime : (DateTime?)reader["YEDEK8"],
                            YEDEK9 = reader["YEDEK9"] == DBNull.Value ? null : reader["YEDEK9"].ToString().ConvertToTurkish(),
                            YEDEK10 = reader["YEDEK10"] == DBNull.Value ? null : reader["YEDEK10"].ToString().ConvertToTurkish(),
                            FATIRS_NO = reader["FATIRS_NO"] == DBNull.Value ? null : reader["FATIRS_NO"].ToString(),
                            GIB_FATIRS_NO = reader["GIB_FATIRS_NO"].ToString(),
                            RESPONSECODE = reader["RESPONSECODE"] == DBNull.Value ? nullInt : Convert.ToInt32(reader["RESPONSECODE"]),
                            SENDERNAME = reader["SENDERNAME"] == DBNull.Value ? null : reader["SENDERNAME"].ToString(),
                            SENDERVNO = reader["SENDERVNO"] == DBNull.Value ? null : reader["SENDERVNO"].ToString(),
                            UUID = reader["UUID"] == DBNull.Value ? null : reader["UUID"].ToString(),
                            YANITZARFID = reader["YANITZARFID"] == DBNull.Value ? null : reader["YANITZARFID"].ToString(),
                            YEDEK11 = reader["YEDEK11"] == DBNull.Value ? null : reader["YEDEK11"].ToString().ConvertToTurkish()
                        };
                        
                        list.Add(efatura);
                    }
                    reader.Close();
                }

                return list.ToArray();
            }

            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
        }
        
        /// <summary>
        /// Tarih aralığı ve şubeye göre taşınacak zarfları verir
        /// </summary>
        /// <param name="startDateTime"></param>
        /// <param name="endDateTime"></param>
        /// <param name="branchCode"></param>
        /// <returns></returns>
        public TBLEFATZARF[] GetToBeMigratedEnvelopes(DateTime startDateTime, DateTime endDateTime, int branchCode)
        {
            DbConnection con = null;
            List<TBLEFATZARF> list = new List<TBLEFATZARF>();
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.GetToBeMigratedEnvelopes;

                    DbParameter branchCodeParam = cmd.CreateParameter();
                    branchCodeParam.ParameterName = "SUBEKODU";
                    branchCodeParam.DbType = DbType.Int16;
                    branchCodeParam.Value = branchCode;
                    cmd.Parameters.Add(branchCodeParam);

                    DbParameter startDateTimeParam = cmd.CreateParameter();
                    startDateTimeParam.ParameterName = "STARTDATE";
                    startDateTimeParam.DbType = DbType.DateTime;
                    startDateTimeParam.Value = startDateTime;
                    cmd.Parameters.Add(startDateTimeParam);

                    DbParameter endDateTimeParam = cmd.CreateParameter();
                    endDateTimeParam.ParameterName = "ENDDATE";
                    endDateTimeParam.DbType = DbType.DateTime;
                    endDateTimeParam.Value = endDateTime;
                    cmd.Parameters.Add(endDateTimeParam);
                    FixCommand(cmd, false);
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        TBLEFATZARF zarf = new TBLEFATZARF
                                               {
                                                   INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                                                   ZARFID = reader["ZARFID"].ToString(),
                                                   ZARFTIP = Convert.ToByte(reader["ZARFTIP"]),
                                                   TIP = Convert.ToByte(reader["TIP"])
                                               };

                        list.Add(zarf);
                    }
                    reader.Close();
                }

                return list.ToArray();
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetToBeMigratedEnvelopes:{0}", err));
                }
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }

            return list.ToArray();
        }
        
        /// <summary>
        /// Zarfın xml verisini sıkıştırılmış byte olarak taşır
        /// </summary>
        /// <param name="zarfId"></param>
        /// <param name="zippedBytes"></param>
        public void MigrateXmlVeri(string zarfId, byte[] zippedBytes)
        {
            DbConnection con = null;
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.MigrateZarf;

                    var zarfIdParam = cmd.CreateParameter();
                    zarfIdParam.ParameterName = "ZARFID";
                    zarfIdParam.DbType = DbType.String;
                    zarfIdParam.Value = zarfId;
                    cmd.Parameters.Add(zarfIdParam);

                    var bytesParam = cmd.CreateParameter();
                    bytesParam.ParameterName = "XMLBYTES";
                    bytesParam.DbType = DbType.Binary;
                    bytesParam.Value = zippedBytes;
                    cmd.Parameters.Add(bytesParam);
                    FixCommand(cmd, false);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on MigrateXmlVeri:{0}", err));
                }
                throw;
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Kabul etmiş olduğu faturaların tekrar gönderilebilmesini sağlar
        /// </summary>
        /// <param name="zarfInckeyNo"></param>
        /// <param name="efaturas"></param>
        public void PrepareResendEnvelope(int zarfInckeyNo, TBLEFATURA[] efaturas)
        {
            if (!efaturas.Any()) return;

            var inckeynos = string.Join(",", efaturas.Select(t => t.INCKEYNO).ToArray());
            var zarfid = efaturas.First().ZARFID;

            using (DbConnection con = CreateConnection())
            {
                con.Open();
                using (var tran = con.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        //TBLEFATURA update edilir
                        foreach (TBLEFATURA efatura in efaturas)
                        {
                            var cmdEFatura = con.CreateCommand();
                            cmdEFatura.Transaction = tran;
                            cmdEFatura.CommandText =
                                "UPDATE {0}TBLEFATURA SET XMLVERI=@XMLVERI,ZARFID=NULL,DURUM=1,YEDEK12='R' WHERE INCKEYNO=@INCKEYNO";

                            DbParameter xmlVeriParam = cmdEFatura.CreateParameter();
                            xmlVeriParam.ParameterName = "XMLVERI";
                            xmlVeriParam.DbType = DbType.String;
                            xmlVeriParam.Value = efatura.XMLVERI;
                            cmdEFatura.Parameters.Add(xmlVeriParam);

                            DbParameter inckeynoParam = cmdEFatura.CreateParameter();
                            inckeynoParam.ParameterName = "INCKEYNO";
                            inckeynoParam.DbType = DbType.Int32;
                            inckeynoParam.Value = efatura.INCKEYNO;
                            cmdEFatura.Parameters.Add(inckeynoParam);
                            FixCommand(cmdEFatura, false);
                            cmdEFatura.ExecuteNonQuery();
                        }

                        // FATMAS TO UPDATE
                        DbCommand cmdFAT = con.CreateCommand();
                        cmdFAT.Transaction = tran;
                        cmdFAT.CommandText = string.Format("UPDATE {0}TBLEFATMAS SET DURUM=1 WHERE EFATINCKEYNO IN ({1})", "{0}", inckeynos); ;
                        FixCommand(cmdFAT, false);
                        cmdFAT.ExecuteNonQuery();

                        // EIRSMAS TO UPDATE
                        DbCommand cmdEIRS = con.CreateCommand();
                        cmdEIRS .Transaction = tran;
                        cmdEIRS .CommandText = string.Format("UPDATE {0}TBLEIRSMAS SET DURUM=1 WHERE EFATINCKEYNO IN ({1})", "{0}", inckeynos); ;
                        FixCommand(cmdEIRS, false);
                        cmdEIRS.ExecuteNonQuery();

                        // TBLEFATYANIT delete
                        DbCommand cmdYANIT = con.CreateCommand();
                        cmdYANIT.Transaction = tran;
                        cmdYANIT.CommandText = "DELETE FROM {0}TBLEFATYANIT WHERE ZARFID=@ZARFID OR REFZARFID=@REFZARFID";

                        DbParameter zarfIdParam = cmdYANIT.CreateParameter();
                        zarfIdParam.ParameterName = "ZARFID";
                        zarfIdParam.DbType = DbType.String;
                        zarfIdParam.Value = (object)zarfid ?? DBNull.Value;
                        cmdYANIT.Parameters.Add(zarfIdParam);

                        DbParameter refZarfIdParam = cmdYANIT.CreateParameter();
                        refZarfIdParam.ParameterName = "REFZARFID";
                        refZarfIdParam.DbType = DbType.String;
                        refZarfIdParam.Value = (object)zarfid ?? DBNull.Value;
                        cmdYANIT.Parameters.Add(refZarfIdParam);
                        FixCommand(cmdYANIT, false);
                        cmdYANIT.ExecuteNonQuery();

                        // TBLEFATZARF delete
                        DbCommand cmdZARF = con.CreateCommand();
                        cmdZARF.Transaction = tran;
                        cmdZARF.CommandText = string.Format("DELETE FROM {0}TBLEFATZARF WHERE INCKEYNO={1}", "{0}", zarfInckeyNo);
                        FixCommand(cmdZARF, false);
                        cmdZARF.ExecuteNonQuery();

                        tran.Commit();
                    }
                    catch (Exception err)
                    {
                        tran.Rollback();
                        EFaturaRepository.InsertLog(string.Format("Error on ResendEnvelope:{0}-{1}", zarfid, err));
                        throw;
                    }
                    finally
                    {
                        if (con.State == ConnectionState.Open)
                        {
                            con.Close();
                        }
                    }
                }
            }
        }
        
        [ComVisible(false)]
        private void CheckZarfSize(TBLEFATZARF zarf)
        {
            var zipFilePath = string.Empty;
            try
            {
                zipFilePath = Path.Combine(Path.GetTempPath(), string.Format("efatura_{0}.zip", Guid.NewGuid()));
                if (File.Exists(zipFilePath)) File.Delete(zipFilePath);
                var stream = new FileStream(zipFilePath, FileMode.CreateNew);
                stream.Close();
            }
            catch (Exception)
            {
                zipFilePath = Path.GetTempFileName();
            }

            try
            {
                using (var memSource = new MemoryStream(Encoding.UTF8.GetBytes(zarf.ConvertXmlBytesToXmlVeri())))
                {
                    using (FileStream objFileStream = new FileStream(zipFilePath, FileMode.Create))
                    {
                        // Creating zip File  
                        using (ZipFile objZip = new ZipFile())
                        {
                            // Add Entry to Zip  
                            objZip.AddEntry(new FileInfo(zipFilePath).Name.Replace(".zip", ".xml"), memSource);

                            // Saving Zip  
                            objZip.Save(objFileStream);
                        }
                    }
                }
            }
            catch
            {
            }

            long fileSizeInBytes = new FileInfo(zipFilePath).Length;
            if (fileSizeInBytes >= 5242880)
                throw new Exception(string.Format("Zarf boyutu({0}bytes) 5MB sınırını geçtiğinden oluşturulamadı. Zarf içerisindeki fatura sayısını azaltarak tekrar deneyiniz",fileSizeInBytes));

            try
            {
                File.Delete(zipFilePath);
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Zarfın gelme tarihini hesaplamak için uygulama yanıtına ait kaydın depolanma tarih ve saatini
        /// UUID ve tipe göre sorgular.
        /// </summary>
        /// <param name="refZarfId"></param>
        /// <param name="branchCode"></param>
        /// <param name="tip"></param>
        /// <returns></returns>
        [ComVisible(false)]
        public TBLEFATZARF GetEnvelopeFromApplicationResponse(string refZarfId, int branchCode,int tip)
        {
            DbConnection con = null;
            var zarf = new TBLEFATZARF();
            try
            {
                using (con = CreateConnection())
                {
                    con.Open();
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = SqlStrings.GetEnvelopeInsertDateByUuid;

                    var zarfIdParam = cmd.CreateParameter();
                    zarfIdParam.ParameterName = "UUID";
                    zarfIdParam.DbType = DbType.String;
                    zarfIdParam.Value = refZarfId;
                    cmd.Parameters.Add(zarfIdParam);

                    var tipParam = cmd.CreateParameter();
                    tipParam.ParameterName = "TIP";
                    tipParam.DbType = DbType.Int16;
                    tipParam.Value = tip;
                    cmd.Parameters.Add(tipParam);

                    FixCommand(cmd, false);
                    DbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        zarf.KAYITTARIHI = reader["KAYITTARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["KAYITTARIHI"];
                        zarf.GUNCELLEMETARIHI = reader["GUNCELLEMETARIHI"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["GUNCELLEMETARIHI"];
                        zarf.INCKEYNO = reader["INCKEYNO"] == DBNull.Value ? 0 : (int)reader["INCKEYNO"];
                    }

                    reader.Close();
                    return zarf;
                }
            }
            catch (Exception err)
            {
                if (con != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopeFromApplicationResponse:{0}", err));
                }
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }

            return zarf;
        }

    }
}
