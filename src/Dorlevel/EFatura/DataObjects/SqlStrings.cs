using System;
using System.Linq;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// Holds the SQL text for the e-invoice tables. {0} sits directly before each table name with
    /// no separator, so the value formatted into it must end with its own qualifier (for example
    /// "DORLEVEL.." on SQL Server), or be empty to use the connection's default. The literals
    /// contain no other braces, so they can be passed through string.Format. The class is hidden
    /// from COM even when the assembly is COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class SqlStrings
    {
        public static readonly string InsertEFaturaLog = "INSERT INTO {0}TBLEFATURALOG(INFOLOG,TARIH) VALUES(@INFOLOG,@TARIH)";

        //Envelopes
        public static readonly string InsertEFatZarf = @"INSERT INTO {0}TBLEFATZARF
                            (SUBE_KODU,ZARFID,CARI_KODU,TARIH,GUNCELLEMETARIHI,ZARFTIP,TIP,XMLVERI,DURUM,ACIKLAMA
                            ,KAYITYAPANKUL,KAYITTARIHI,DUZELTMEYAPANKUL ,DUZELTMETARIHI,YEDEK1,YEDEK2,YEDEK3,YEDEK4,
                            YEDEK5,YEDEK6,YEDEK7,YEDEK8,YEDEK9,YEDEK10,PROFILEID,XSLTVERI,XMLBYTES,FTIRSIP)
                            VALUES
                            (@SUBE_KODU,@ZARFID,@CARI_KODU,@TARIH,@GUNCELLEMETARIHI,@ZARFTIP,@TIP,@XMLVERI,@DURUM,@ACIKLAMA
                            ,@KAYITYAPANKUL,@KAYITTARIHI,@DUZELTMEYAPANKUL ,@DUZELTMETARIHI,@YEDEK1,@YEDEK2,@YEDEK3,@YEDEK4,
                            @YEDEK5,@YEDEK6,@YEDEK7,@YEDEK8,@YEDEK9,@YEDEK10,@PROFILEID,@XSLTVERI,@XMLBYTES,@FTIRSIP)";

        //Responses
        public static readonly string InsertEFatYanit = @"INSERT INTO {0}TBLEFATYANIT
                            (YANITID,TARIH,XMLVERI,DURUM,ZARFID,REFZARFID,KAYITYAPANKUL,KAYITTARIHI,DUZELTMEYAPANKUL,
                            DUZELTMETARIHI,YEDEK1,YEDEK2,YEDEK3,YEDEK4,YEDEK5,YEDEK6,YEDEK7,YEDEK8,YEDEK9,YEDEK10)
                            VALUES
                           (@YANITID,@TARIH,@XMLVERI,@DURUM,@ZARFID,@REFZARFID,@KAYITYAPANKUL,@KAYITTARIHI,@DUZELTMEYAPANKUL,
                            @DUZELTMETARIHI,@YEDEK1,@YEDEK2,@YEDEK3,@YEDEK4,@YEDEK5,@YEDEK6,@YEDEK7,@YEDEK8,@YEDEK9,@YEDEK10)";

        //Invoices
        public static readonly string InsertEFatura = @"INSERT INTO {0}TBLEFATURA
                            (SUBE_KODU,GIB_FATIRS_NO,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,GUNCELLEMETARIHI,XMLVERI,DURUM,ZARFID
                           ,YANITZARFID,KAYITYAPANKUL,KAYITTARIHI,DUZELTMEYAPANKUL,DUZELTMETARIHI,YEDEK1,YEDEK2,YEDEK3,YEDEK4,YEDEK5,YEDEK6
                           ,YEDEK7,YEDEK8,YEDEK9,YEDEK10,UUID,SENDERNAME,SENDERVNO,RESPONSECODE,YEDEK11,YEDEK12)
                            VALUES
                            (@SUBE_KODU,@GIB_FATIRS_NO,@FTIRSIP,@FATIRS_NO,@CARI_KODU,@TARIH,@GUNCELLEMETARIHI,@XMLVERI,@DURUM,@ZARFID
                           ,@YANITZARFID,@KAYITYAPANKUL,@KAYITTARIHI,@DUZELTMEYAPANKUL,@DUZELTMETARIHI,@YEDEK1,@YEDEK2,@YEDEK3,@YEDEK4,@YEDEK5,@YEDEK6
                           ,@YEDEK7,@YEDEK8,@YEDEK9,@YEDEK10,@UUID,@SENDERNAME,@SENDERVNO,@RESPONSECODE,@YEDEK11,@YEDEK12)";

        public static readonly string GetInvoiceWithSameUuid = "SELECT * FROM {0}TBLEFATURA WHERE ZARFID=@ZARFID AND UUID=@ZARFID";
        /// <summary>
        /// The same ZARFID may be stored under several branches and TIP values. All three columns
        /// narrow the lookup to one of them.
        /// </summary>
        public static readonly string GetEnvelopeWithBranch = "SELECT * FROM {0}TBLEFATZARF WHERE ZARFID=@ZARFID AND SUBE_KODU=@SUBE_KODU AND TIP=@TIP";
        public static readonly string GetEnvelopeWithInckeyNo = "SELECT * FROM {0}TBLEFATZARF WHERE INCKEYNO=@INCKEYNO";
        /// <summary>
        /// Matches on ZARFID and SUBE_KODU, so only that branch's copy of the envelope is changed.
        /// </summary>
        public static readonly string UpdateEnvelopeResponseState = "UPDATE {0}TBLEFATZARF SET YEDEK3=@YEDEK3 WHERE ZARFID=@ZARFID AND SUBE_KODU=@SUBE_KODU";
        /// <summary>
        /// Filters on ZARFID alone, so envelopes with that id in several branches all come back. A
        /// scalar read takes only the first row.
        /// </summary>
        public static readonly string GetZarfInckeyNo = "SELECT INCKEYNO FROM {0}TBLEFATZARF WHERE ZARFID=@ZARFID";
        public static readonly string GetEFaturaInckeyNo = "SELECT INCKEYNO FROM {0}TBLEFATURA WHERE UUID=@UUID";
        /// <summary>
        /// UUID with SUBE_KODU keeps invoices of other branches out of the result.
        /// </summary>
        public static readonly string GetInvoiceByUUIDAndBranchCode = "SELECT * FROM {0}TBLEFATURA WHERE UUID=@UUID AND SUBE_KODU=@SUBE_KODU";

        //IRSFAT
        public static readonly string InsertEIrsMas = @"INSERT INTO {0}TBLEIRSMAS
                            (EFATINCKEYNO,FATIRS_NO,CARIKOD,FTIRSIP,SUPP_CARI_ISIM,TARIH,DURUM,UUID,RESPONSECODE,SENDERNAME,SENDERVNO
                            ,SUPP_CARI_VERGINUMARASI,SUPP_CARI_TCKIMLIKNO,SUPP_CARI_VERGIDAIRESI,SUPP_CARI_ADRES,SUPP_CARI_ULKEKODU,SUPP_CARI_IL,SUPP_CARI_ILCE,SUPP_CARI_EMAIL,SUPP_CARI_WEBSITEURI
                            ,CUST_CARI_VERGINUMARASI,CUST_CARI_VERGIDAIRESI,CUST_CARI_ISIM,CUST_CARI_ADRES,CUST_CARI_ULKEKODU,CUST_CARI_IL,CUST_CARI_ILCE,CUST_CARI_WEBSITEURI,CUST_CARI_TCKIMLIKNO
                            ,SHIP_LICENSEPLATEID,SHIP_CARRIERVKN,SHIP_CARRIERNAME,SHIP_CARRIERSUBCITY,SHIP_CARRIERCITY,SHIP_CARRIERCOUNTRY,SHIP_CARRIERPOSTAL
                            ,SHIP_DPERSON1FIRSTNAME,SHIP_DPERSON1FAMILYNAME,SHIP_DPERSON1TITLE,SHIP_DPERSON1NID,SHIP_DPERSON2FIRSTNAME,SHIP_DPERSON2FAMILYNAME,SHIP_DPERSON2TITLE
                            ,SHIP_DPERSON2NID,SHIP_DPERSON3FIRSTNAME,SHIP_DPERSON3FAMILYNAME,SHIP_DPERSON3TITLE,SHIP_DPERSON3NID,SHIP_SEVKTAR,SHIPDORSEPLAKA1,SHIPDORSEPLAKA2
                            ,SHIPDORSEPLAKA3,PROFILEID,SUBE_KODU) 
                            VALUES
                            (@EFATINCKEYNO,@FATIRS_NO,@CARIKOD,@FTIRSIP,@SUPP_CARI_ISIM,@TARIH,@DURUM,@UUID,@RESPONSECODE,@SENDERNAME,@SENDERVNO
                            ,@SUPP_CARI_VERGINUMARASI,@SUPP_CARI_TCKIMLIKNO,@SUPP_CARI_VERGIDAIRESI,@SUPP_CARI_ADRES,@SUPP_CARI_ULKEKODU,@SUPP_CARI_IL,@SUPP_CARI_ILCE,@SUPP_CARI_EMAIL,@SUPP_CARI_WEBSITEURI
                            ,@CUST_CARI_VERGINUMARASI,@CUST_CARI_VERGIDAIRESI,@CUST_CARI_ISIM,@CUST_CARI_ADRES,@CUST_CARI_ULKEKODU,@CUST_CARI_IL,@CUST_CARI_ILCE,@CUST_CARI_WEBSITEURI,@CUST_CARI_TCKIMLIKNO
                            ,@SHIP_LICENSEPLATEID,@SHIP_CARRIERVKN,@SHIP_CARRIERNAME,@SHIP_CARRIERSUBCITY,@SHIP_CARRIERCITY,@SHIP_CARRIERCOUNTRY,@SHIP_CARRIERPOSTAL
                            ,@SHIP_DPERSON1FIRSTNAME,@SHIP_DPERSON1FAMILYNAME,@SHIP_DPERSON1TITLE,@SHIP_DPERSON1NID,@SHIP_DPERSON2FIRSTNAME,@SHIP_DPERSON2FAMILYNAME,@SHIP_DPERSON2TITLE
                            ,@SHIP_DPERSON2NID,@SHIP_DPERSON3FIRSTNAME,@SHIP_DPERSON3FAMILYNAME,@SHIP_DPERSON3TITLE,@SHIP_DPERSON3NID,@SHIP_SEVKTAR,@SHIPDORSEPLAKA1,@SHIPDORSEPLAKA2
                            ,@SHIPDORSEPLAKA3,@PROFILEID,@SUBE_KODU)";
        /// <summary>
        /// EIRSMASINC holds the INCKEYNO of the TBLEIRSMAS row, as the join in
        /// GetGcmikFromEIrsKalem shows. The master row must be inserted and its key read before any
        /// line is written.
        /// </summary>
        public static readonly string InsertEIrsKalem = @"INSERT INTO {0}TBLEIRSKALEM 
                            (EIRSMASINC,STOK_KODU,STOK_ADI,STRA_GCMIK,OLCUBR,SIPARISNO,SIPKONT,SIPARIS_TARIH,SIRA) 
                            VALUES
                            (@EIRSMASINC,@STOK_KODU,@STOK_ADI,@STRA_GCMIK,@OLCUBR,@SIPARISNO,@SIPKONT,@SIPARIS_TARIH,@SIRA)";
        public static readonly string InserEIrsNote = @"INSERT INTO {0}TBLEIRSNOTES(EIRSMASINC,TAG,CAPTION,DESCRIPTION,NOTE) VALUES (@EIRSMASINC,@TAG,@CAPTION,@DESCRIPTION,@NOTE)";

        //FATIRS
        public static readonly string InsertEFatMas = @"INSERT INTO {0}TBLEFATMAS
                            (EFATINCKEYNO,FATIRS_NO,CARIKOD,FTIRSIP,CARI_ISIM,TARIH,DOVIZTIP,DOVIZTUTAR,GENELTOPLAM,BRUTTUTAR,DOVIZBRUTTUTAR,KDV,DOVIZKDV,OTV,DOVIZOTV,KDV1O
                            ,KDV1T,KDV2O,KDV2T,KDV3O,KDV3T,KDV4O,KDV4T,KDV5O,KDV5T,KDV6O,KDV6T,KDV7O,KDV7T,CARI_VERGINUMARASI,CARI_TCKIMLIKNO,CARI_VERGIDAIRESI,CARI_ADRES
                            ,CARI_ULKEKODU,CARI_IL,CARI_ILCE,DURUM,UUID,SENDERNAME,SENDERVNO,RESPONSECODE,YEDEK11,YEDEK12,PROFILEID,SUBE_KODU,SIPARISNO,SIPARIS_TARIH,TIPI,OTVTIP
                            ,C_YEDEK1,C_YEDEK2,D_YEDEK1,D_YEDEK2,F_YEDEK1,F_YEDEK2,I_YEDEK1,I_YEDEK2,S_YEDEK1,S_YEDEK2,TAXEXEMPTIONREASON,TAXEXEMPTIONREASONCODE,PAYMENTMEANSCODE,DLVTERMSID) 
                            VALUES
                            (@EFATINCKEYNO,@FATIRS_NO,@CARIKOD,@FTIRSIP,@CARI_ISIM,@TARIH,@DOVIZTIP,@DOVIZTUTAR,@GENELTOPLAM,@BRUTTUTAR,@DOVIZBRUTTUTAR,@KDV,@DOVIZKDV,@OTV,@DOVIZOTV,@KDV1O
                            ,@KDV1T,@KDV2O,@KDV2T,@KDV3O,@KDV3T,@KDV4O,@KDV4T,@KDV5O,@KDV5T,@KDV6O,@KDV6T,@KDV7O,@KDV7T,@CARI_VERGINUMARASI,@CARI_TCKIMLIKNO,@CARI_VERGIDAIRESI,@CARI_ADRES
                            ,@CARI_ULKEKODU,@CARI_IL,@CARI_ILCE,@DURUM,@UUID,@SENDERNAME,@SENDERVNO,@RESPONSECODE,@YEDEK11,@YEDEK12,@PROFILEID,@SUBE_KODU,@SIPARISNO,@SIPARIS_TARIH,@TIPI,@OTVTIP
                            ,@C_YEDEK1,@C_YEDEK2,@D_YEDEK1,@D_YEDEK2,@F_YEDEK1,@F_YEDEK2,@I_YEDEK1,@I_YEDEK2,@S_YEDEK1,@S_YEDEK2,@TAXEXEMPTIONREASON,@TAXEXEMPTIONREASONCODE,@PAYMENTMEANSCODE,@DLVTERMSID)";

        public static readonly string InserEFatKalem = @"INSERT INTO {0}TBLEFATKALEM 
                            (EFATMASINC,STOK_KODU,STOK_ADI,STRA_BF,STRA_DOVTIP,STRA_GCMIK,STRA_DOVFIAT,OLCUBR,KDV,IRSALIYENO,IRSALIYE_TARIH,
						    ISKTUT,ISKACIK,ACIKLAMA,C_YEDEK1,C_YEDEK2,D_YEDEK1,D_YEDEK2,F_YEDEK1,F_YEDEK2,I_YEDEK1,I_YEDEK2,S_YEDEK1,S_YEDEK2,URETICI_KODU,ALICI_STOK_KODU,OIVORAN,OIVTUTAR,TAXEXEMPTIONREASON,TAXEXEMPTIONREASONCODE,
                            IRSKONT,SIPARISNO,SIPKONT,SIPARIS_TARIH,DLVADDSTREET,DLVADDBUILDNAME,DLVADDBUILDNUMBER,DLVADDCITYNAME,DLVADDCOUNTRY,DLVSHPGOODCUSTOMID,DLVSHPTRAMODECODE,DLVADDPOSTALZONE) 
                            VALUES
                            (@EFATMASINC,@STOK_KODU,@STOK_ADI,@STRA_BF,@STRA_DOVTIP,@STRA_GCMIK,@STRA_DOVFIAT,@OLCUBR,@KDV,@IRSALIYENO,@IRSALIYE_TARIH,
                            @ISKTUT,@ISKACIK,@ACIKLAMA,@C_YEDEK1,@C_YEDEK2,@D_YEDEK1,@D_YEDEK2,@F_YEDEK1,@F_YEDEK2,@I_YEDEK1,@I_YEDEK2,@S_YEDEK1,@S_YEDEK2,@URETICI_KODU,@ALICI_STOK_KODU,@OIVORAN,@OIVTUTAR,@TAXEXEMPTIONREASON,@TAXEXEMPTIONREASONCODE,
                            @IRSKONT,@SIPARISNO,@SIPKONT,@SIPARIS_TARIH,@DLVADDSTREET,@DLVADDBUILDNAME,@DLVADDBUILDNUMBER,@DLVADDCITYNAME,@DLVADDCOUNTRY,@DLVSHPGOODCUSTOMID,@DLVSHPTRAMODECODE,@DLVADDPOSTALZONE)";
        public static readonly string InserEfatNote = @"INSERT INTO {0}TBLEFATNOTES(EFATMASINC,TAG,CAPTION,DESCRIPTION,NOTE) VALUES (@EFATMASINC,@TAG,@CAPTION,@DESCRIPTION,@NOTE)";

        /// <summary>
        /// YEDEK4 IS NULL is needed because NULL&lt;&gt;1 is unknown, not true. Without it, rows
        /// never marked at all would drop out of the list. UpdateZarfAsDownloaded sets YEDEK4=1,
        /// which removes the row from this result.
        /// </summary>
        public static readonly string GetNotDownloadedEnvelopes = "SELECT INCKEYNO,KAYITTARIHI,ZARFID FROM {0}TBLEFATZARF WHERE TIP=2 AND (YEDEK4 IS NULL OR YEDEK4<>1) AND SUBE_KODU=@SUBE_KODU";
        /// <summary>
        /// After MigrateZarf, XMLVERI holds a single space and the content is in XMLBYTES. Readers
        /// must prefer XMLBYTES when it is not null.
        /// </summary>
        public static readonly string GetEnvelopeXml = "SELECT XMLVERI,XMLBYTES FROM {0}TBLEFATZARF WHERE INCKEYNO=@INCKEYNO";
        public static readonly string GetEnvelopeXmlByZarfId = "SELECT XMLVERI,XMLBYTES FROM {0}TBLEFATZARF WHERE ZARFID=@ZARFID";
        public static readonly string UpdateZarfAsDownloaded = "UPDATE {0}TBLEFATZARF SET YEDEK4=1 WHERE INCKEYNO=@INCKEYNO";

        /// <summary>
        /// One PATH per branch. An unknown SUBE_KODU gives an empty result, not null.
        /// </summary>
        public static readonly string GetEnvelopePath = "SELECT PATH FROM {0}TBLEFATPRM WHERE SUBE_KODU=@SUBE_KODU";
        /// <summary>
        /// No branch filter, so one row comes back per TBLEFATPRM row.
        /// </summary>
        public static readonly string GetEnvelopePaths = "SELECT PATH FROM {0}TBLEFATPRM";
        public static readonly string GetCollation = "SELECT collation_name,@@version Version FROM sys.databases WHERE name = @DATABASENAME";
        /// <summary>
        /// COUNT(*) always returns one row, 0 when the branch is missing.
        /// </summary>
        public static readonly string BranchExist = "SELECT COUNT(*) FROM {0}TBLSUBELER WHERE SUBE_KODU=@SUBE_KODU";

        /// <summary>
        /// Joins on both ZARFID and SUBE_KODU, so an envelope id reused by another branch does not
        /// pull in that branch's invoices. Returns one row per invoice in the envelope, with the
        /// envelope's PROFILEID in front.
        /// </summary>
        public static readonly string GetEnvelopeInvoices = @"SELECT    Z.PROFILEID,F.*
                                                                        FROM    {0}TBLEFATZARF Z
                                                                                INNER JOIN {0}TBLEFATURA F ON Z.ZARFID = F.ZARFID  
                                                                                                            AND Z.SUBE_KODU = F.SUBE_KODU
                                                                        WHERE   Z.INCKEYNO = @INCKEYNO";

        /// <summary>
        /// TBLEIMZAREG_UKEY is unique on (COMPUTERNAME,SIRKET,ISLETME_KODU). Inserting a triple
        /// that already exists fails. DeleteEImzaReg matches exactly those three columns.
        /// </summary>
        public static readonly string InsertEImzaReg = @"INSERT INTO {0}TBLEIMZAREG
                            (COMPUTERNAME,SIRKET,ISLETME_KODU,TEST,SEAL_USAGE,SEAL_LIBRARY,SEAL_PASSWORD,SLOTID,CERTIFICATE_HANDLE,PUBLICKEY_HANDLE,PRIVATEKEY_HANDLE,
							INTEGRATOR_USER,INTEGRATOR_PASSWORD,INTEGRATOR_VERSION,INTEGRATOR_BRANCH,INTEGRATOR_OLDDATA,C_YEDEK1,C_YEDEK2,D_YEDEK1,D_YEDEK2,F_YEDEK1,F_YEDEK2,
                            I_YEDEK1,I_YEDEK2,S_YEDEK1,S_YEDEK2) 
                            VALUES
                            (@COMPUTERNAME,@SIRKET,@ISLETME_KODU,@TEST,@SEAL_USAGE,@SEAL_LIBRARY,@SEAL_PASSWORD,@SLOTID,@CERTIFICATE_HANDLE,@PUBLICKEY_HANDLE,@PRIVATEKEY_HANDLE,
							@INTEGRATOR_USER,@INTEGRATOR_PASSWORD,@INTEGRATOR_VERSION,@INTEGRATOR_BRANCH,@INTEGRATOR_OLDDATA,@C_YEDEK1,@C_YEDEK2,@D_YEDEK1,@D_YEDEK2,@F_YEDEK1,@F_YEDEK2,
                            @I_YEDEK1,@I_YEDEK2,@S_YEDEK1,@S_YEDEK2)";

        /// <summary>
        /// The table is fixed to the DORLEVEL database, while DeleteTmpEfatCari takes the {0}
        /// prefix. Both reach the same table only when that prefix names DORLEVEL. ".." is the SQL
        /// Server database-and-default-schema form.
        /// </summary>
        public static readonly string InsertSQLTmpEfatCari = @"INSERT INTO DORLEVEL..TMPEFATCARI
                            (IDENTIFIER,ALIAS,TITLE,EFATTYPE,TARIH,PROFILEID, AKTIF) 
                            VALUES
                            (@IDENTIFIER,@ALIAS,@TITLE,@EFATTYPE,@TARIH,@PROFILEID, @AKTIF)";
        /// <summary>
        /// Oracle form of the insert above: a single "." schema qualifier and ':' bind markers in
        /// place of '@'. Parameters are bound by the same names without the prefix.
        /// </summary>
        public static readonly string InsertOraTmpEfatCari = @"INSERT INTO DORLEVEL.TMPEFATCARI
                            (IDENTIFIER,ALIAS,TITLE,EFATTYPE,TARIH,PROFILEID, AKTIF) 
                            VALUES
                            (:IDENTIFIER,:ALIAS,:TITLE,:EFATTYPE,:TARIH,:PROFILEID, :AKTIF)";

        /// <summary>
        /// Same column list as the e-invoice temp table. Only the target table differs.
        /// </summary>
        public static readonly string InsertSQLTmpEIrsCari = @"INSERT INTO DORLEVEL..TMPEIRSCARI
                            (IDENTIFIER,ALIAS,TITLE,EFATTYPE,TARIH,PROFILEID, AKTIF) 
                            VALUES
                            (@IDENTIFIER,@ALIAS,@TITLE,@EFATTYPE,@TARIH,@PROFILEID, @AKTIF)";
        public static readonly string InsertOraTmpEIrsCari = @"INSERT INTO DORLEVEL.TMPEIRSCARI
                            (IDENTIFIER,ALIAS,TITLE,EFATTYPE,TARIH,PROFILEID, AKTIF) 
                            VALUES
                            (:IDENTIFIER,:ALIAS,:TITLE,:EFATTYPE,:TARIH,:PROFILEID, :AKTIF)";


        /// <summary>
        /// There is no WHERE clause, so every row in TMPEFATCARI is removed.
        /// </summary>
        public static readonly string DeleteTmpEfatCari = "DELETE FROM {0}TMPEFATCARI";

        /// <summary>
        /// Matches the full unique key, so at most one row is deleted.
        /// </summary>
        public static readonly string DeleteEImzaReg = "DELETE FROM {0}TBLEIMZAREG WHERE COMPUTERNAME=@COMPUTERNAME AND SIRKET=@SIRKET AND ISLETME_KODU=@ISLETME_KODU";
        public static readonly string GetEImzaReg = "SELECT * FROM {0}TBLEIMZAREG WHERE COMPUTERNAME=@COMPUTERNAME AND SIRKET=@SIRKET AND ISLETME_KODU=@ISLETME_KODU";
        /// <summary>
        /// Returns every company and business-unit row stored for the computer. The unique key only
        /// spans all three columns.
        /// </summary>
        public static readonly string GetTimeStampSettings = "SELECT * FROM {0}TBLEIMZAREG WHERE COMPUTERNAME=@COMPUTERNAME";
        public static readonly string GetAllEImzaRegByComputer = "SELECT * FROM {0}TBLEIMZAREG WHERE COMPUTERNAME=@COMPUTERNAME";
        public static readonly string GetAllEImzaReg = "SELECT * FROM {0}TBLEIMZAREG";

        /// <summary>
        /// SQL Server layout. S_YEDEK1 is VARCHAR(MAX) here but VARCHAR2(4000) in the Oracle
        /// script. A value longer than 4000 characters fits only on SQL Server.
        /// </summary>
        public static readonly string CreateEImzaRegSql = @"
                                                            CREATE TABLE DORLEVEL..TBLEIMZAREG
                                                            (
	                                                              CONSTRAINT TBLEIMZAREG_UKEY UNIQUE (COMPUTERNAME,SIRKET,ISLETME_KODU),
                                                                  COMPUTERNAME VARCHAR(50) NOT NULL,
                                                                  SIRKET VARCHAR(30) NOT NULL,
                                                                  ISLETME_KODU SMALLINT NOT NULL ,
                                                                  TEST BIT NOT NULL ,
                                                                  SEAL_USAGE BIT NOT NULL ,
                                                                  SEAL_LIBRARY VARCHAR(255) ,
                                                                  SEAL_PASSWORD VARCHAR(255) ,
                                                                  SLOTID INT NULL ,
                                                                  CERTIFICATE_HANDLE INT NULL ,
                                                                  PUBLICKEY_HANDLE INT NULL ,
                                                                  PRIVATEKEY_HANDLE INT NULL ,
                                                                  INTEGRATOR_USER VARCHAR(50) ,
                                                                  INTEGRATOR_PASSWORD VARCHAR(255) ,
                                                                  INTEGRATOR_VERSION VARCHAR(50) ,
                                                                  INTEGRATOR_BRANCH SMALLINT NULL ,
                                                                  INTEGRATOR_OLDDATA VARCHAR(30),
                                                                  C_YEDEK1 CHAR(1) ,
                                                                  C_YEDEK2 CHAR(1) ,
                                                                  D_YEDEK1 DATETIME NULL ,
                                                                  D_YEDEK2 DATETIME NULL ,
                                                                  F_YEDEK1 DECIMAL(28, 8) NULL ,
                                                                  F_YEDEK2 DECIMAL(28, 8) NULL ,
                                                                  I_YEDEK1 INT NULL ,
                                                                  I_YEDEK2 INT NULL ,
                                                                  S_YEDEK1 VARCHAR(MAX) ,
                                                                  S_YEDEK2 VARCHAR(50)
                                                                )";

        /// <summary>
        /// Oracle layout of the same table. BIT becomes NUMBER(1), SMALLINT becomes NUMBER(5), and
        /// DATETIME becomes DATE, so the same values must be bound as numbers and dates on both
        /// sides.
        /// </summary>
        public static readonly string CreateEImzaRegOra = @"
                                                            CREATE TABLE DORLEVEL.TBLEIMZAREG
                                                            (
                                                                  CONSTRAINT TBLEIMZAREG_UKEY UNIQUE (COMPUTERNAME,SIRKET,ISLETME_KODU),
                                                                  COMPUTERNAME VARCHAR2(50) NOT NULL,
                                                                  SIRKET VARCHAR2(30) NOT NULL,
                                                                  ISLETME_KODU NUMBER(5) NOT NULL ,
                                                                  TEST NUMBER(1) NOT NULL ,
                                                                  SEAL_USAGE NUMBER(1) NOT NULL ,
                                                                  SEAL_LIBRARY VARCHAR2(255) ,
                                                                  SEAL_PASSWORD VARCHAR2(255) ,
                                                                  SLOTID NUMBER NULL ,
                                                                  CERTIFICATE_HANDLE NUMBER NULL ,
                                                                  PUBLICKEY_HANDLE NUMBER NULL ,
                                                                  PRIVATEKEY_HANDLE NUMBER NULL ,
                                                                  INTEGRATOR_USER VARCHAR2(50) ,
                                                                  INTEGRATOR_PASSWORD VARCHAR2(255) ,
                                                                  INTEGRATOR_VERSION VARCHAR2(50) ,
                                                                  INTEGRATOR_BRANCH NUMBER(5) NULL ,
                                                                  INTEGRATOR_OLDDATA VARCHAR2(30),
                                                                  C_YEDEK1 CHAR(1) ,
                                                                  C_YEDEK2 CHAR(1) ,
                                                                  D_YEDEK1 DATE NULL ,
                                                                  D_YEDEK2 DATE NULL ,
                                                                  F_YEDEK1 NUMBER(28, 8) NULL ,
                                                                  F_YEDEK2 NUMBER(28, 8) NULL ,
                                                                  I_YEDEK1 NUMBER NULL ,
                                                                  I_YEDEK2 NUMBER NULL ,
                                                                  S_YEDEK1 VARCHAR2(4000) ,
                                                                  S_YEDEK2 VARCHAR2(50)
                                                                ) ";

        /// <summary>
        /// Returns the type name of CERTIFICATE_HANDLE, for example "int" for the layout above. The
        /// catalog is read from the DORLEVEL database, not from the {0} prefix.
        /// </summary>
        public static readonly string CheckTblEImzaRegSql = @"SELECT TY.name CTYPE FROM
	          DORLEVEL.SYS.tables T INNER JOIN DORLEVEL.SYS.columns C ON T.object_id=C.object_id
	          INNER JOIN DORLEVEL.sys.types TY ON TY.system_type_id=C.system_type_id
	          WHERE T.name='TBLEIMZAREG' AND C.name='CERTIFICATE_HANDLE'";

        /// <summary>
        /// sys.columns.max_length is -1 for VARCHAR(MAX), so a table built by CreateEImzaRegSql
        /// reports -1 here, not a character count.
        /// </summary>
        public static readonly string CheckTblEImzaSubeliSql = @"SELECT C.max_length CLENGTH FROM
	          DORLEVEL.SYS.tables T INNER JOIN DORLEVEL.SYS.columns C ON T.object_id=C.object_id
	          INNER JOIN DORLEVEL.sys.types TY ON TY.system_type_id=C.system_type_id
	          WHERE T.name='TBLEIMZAREG' AND C.name='S_YEDEK1'";

        /// <summary>
        /// On Oracle, concatenating NULL leaves the other operand. A plain NUMBER with no precision
        /// yields "NUMBER", while NUMBER(10) yields "NUMBER10".
        /// </summary>
        public static readonly string CheckTblEImzaRegOra = @"SELECT DATA_TYPE || TO_CHAR(DATA_PRECISION) CTYPE from ALL_TAB_COLUMNS WHERE table_name='TBLEIMZAREG' AND COLUMN_NAME='CERTIFICATE_HANDLE' AND OWNER='DORLEVEL'";

        /// <summary>
        /// For the Oracle layout above this reports 4000.
        /// </summary>
        public static readonly string CheckTblEImzaSubeliOra = @"SELECT DATA_LENGTH CLENGTH from ALL_TAB_COLUMNS WHERE table_name='TBLEIMZAREG' AND COLUMN_NAME='S_YEDEK1' AND OWNER='DORLEVEL'";

        /// <summary>
        /// Newest year first, so the first row is the latest SIRKETYILI.
        /// </summary>
        public static readonly string GetSirketler30 = "SELECT SIRKET,SIRKETYILI FROM {0}SIRKETLER30 ORDER BY SIRKETYILI DESC";
        /// <summary>
        /// Keeps only codes of zero or more whose AKTIF flag is 'E', in ascending code order.
        /// </summary>
        public static readonly string GetTblIsletmeler = "SELECT ISLETME_KODU,ADI FROM {0}TBLISLETMELER WHERE ISLETME_KODU>=0 AND AKTIF='E' ORDER BY ISLETME_KODU";

        public static readonly string InsertEFatMasTax = @"INSERT INTO {0}TBLEFATMASTAX 
                                                        (EFATMASINC,TAXABLEAMOUNT,TAXAMOUNT,CALCULATIONSEQUENCENUMERIC,TRANSACTIONCURRENCYTAXAMOUNT,TAXPERCENT,BASEUNITMEASURE,
                                                         PERUNITAMOUNT,TAXEXEMPTIONREASON,TAXEXEMPTIONREASONCODE,NAME,TAXTYPECODE)
                                                        VALUES
                                                        (@EFATMASINC,@TAXABLEAMOUNT,@TAXAMOUNT,@CALCULATIONSEQUENCENUMERIC,@TRANSACTIONCURRENCYTAXAMOUNT,@TAXPERCENT,@BASEUNITMEASURE,
                                                         @PERUNITAMOUNT,@TAXEXEMPTIONREASON,@TAXEXEMPTIONREASONCODE,@NAME,@TAXTYPECODE)";

        public static readonly string InsertEFatKalemTax = @"INSERT INTO {0}TBLEFATKALEMTAX 
                                                        (EFATMASINC,INVOICELINEID,TAXABLEAMOUNT,TAXAMOUNT,CALCULATIONSEQUENCENUMERIC,TRANSACTIONCURRENCYTAXAMOUNT,TAXPERCENT,BASEUNITMEASURE,
                                                         PERUNITAMOUNT,TAXEXEMPTIONREASON,TAXEXEMPTIONREASONCODE,NAME,TAXTYPECODE)
                                                        VALUES
                                                        (@EFATMASINC,@INVOICELINEID,@TAXABLEAMOUNT,@TAXAMOUNT,@CALCULATIONSEQUENCENUMERIC,@TRANSACTIONCURRENCYTAXAMOUNT,@TAXPERCENT,@BASEUNITMEASURE,
                                                         @PERUNITAMOUNT,@TAXEXEMPTIONREASON,@TAXEXEMPTIONREASONCODE,@NAME,@TAXTYPECODE)";

        /// <summary>
        /// SYS.TABLES is read in the connection's current database and is not filtered by schema.
        /// The count can exceed one when several schemas hold the name, so test for greater than
        /// zero.
        /// </summary>
        public static readonly string CheckTblEFatMasTax = "SELECT COUNT(*) FROM SYS.TABLES WHERE NAME ='TBLEFATMASTAX'";
        /// <summary>
        /// ALL_TABLES spans every schema the user can see, so the count can exceed one here as
        /// well.
        /// </summary>
        public static readonly string CheckTblEFatMasTaxOra = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='TBLEFATMASTAX'";
        public static readonly string CheckTblEFatKalemTax = "SELECT COUNT(*) FROM SYS.TABLES WHERE NAME ='TBLEFATKALEMTAX'";
        public static readonly string CheckTblEFatKalemTaxOra = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='TBLEFATKALEMTAX'";
        public static readonly string GetInvoice = "SELECT * FROM {0}TBLEFATURA WHERE INCKEYNO=@INCKEYNO";
        /// <summary>
        /// ROWNUM=1 takes a single row. With no ORDER BY, which row is returned when several match
        /// is not defined.
        /// </summary>
        public static readonly string GetDorlevelCurrencyCodeOra = "SELECT NETSISCURRENCYCODE FROM DORLEVEL.TBLEFATDOV WHERE CURRENCYCODE=@CURRENCYCODE AND ROWNUM=1";
        public static readonly string GetSKTSIhracatOra = "SELECT COUNT(*) FROM {0} PRGOZELPRM WHERE GRUPKOD='IHRACAT' AND ANAHTAR='BRIMETRA'";
        public static readonly string GetSKTSIhracatSql = "SELECT COUNT(*) FROM {0} PRGOZELPRM WHERE GRUPKOD='IHRACAT' AND ANAHTAR='BRIMETRA'";
        /// <summary>
        /// TOP 1 without ORDER BY. As in the Oracle form, any one matching row may be returned.
        /// </summary>
        public static readonly string GetDorlevelCurrencyCodeSql = "SELECT TOP 1 NETSISCURRENCYCODE FROM DORLEVEL..TBLEFATDOV WHERE CURRENCYCODE=@CURRENCYCODE";

        /// <summary>
        /// The type list covers scalar, inline and multi-statement table functions and CLR
        /// functions, so the count is 1 for any kind of function with that name.
        /// </summary>
        public static readonly string CheckFunctionExistsSql = @"SELECT COUNT(*) FROM sys.objects WHERE  object_id = OBJECT_ID(@FUNCTIONNAME) AND type IN ( N'FN', N'IF', N'TF', N'FS', N'FT' )";
        /// <summary>
        /// Each REPLACE uses a binary collation, so it matches only the exact code point given.
        /// Upper- and lower-case forms need their own lines, and a case-insensitive collation would
        /// fold one letter into another's replacement. The replacements run in order, each on the
        /// result of the previous one.
        /// </summary>
        public static readonly string CreateEFENGFunction = @"CREATE FUNCTION [dbo].[EFENG] ( @A NVARCHAR(MAX) )
                                                                RETURNS NVARCHAR(MAX)
                                                                AS
                                                                    BEGIN
                                                                        DECLARE @TMP NVARCHAR(MAX) 
                                                                        SET @TMP = REPLACE(@A COLLATE LATIN1_GENERAL_BIN, N'Ğ', CHAR(208))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'Ü', CHAR(220))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'Ş', CHAR(222))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'İ', CHAR(221))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'Ö', CHAR(214))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'Ç', CHAR(199))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'I', CHAR(73))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'ğ', CHAR(240))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'ü', CHAR(252))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'ş', CHAR(254))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'i', CHAR(105))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'ö', CHAR(246))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'ç', CHAR(231))
                                                                        SET @TMP = REPLACE(@TMP COLLATE LATIN1_GENERAL_BIN, N'ı', CHAR(253))
                                                                        RETURN @TMP
                                                                    END";

        /// <summary>
        /// Only columns with a character or binary length are returned, and (MAX) types report -1.
        /// TABLE_NAME is not tied to a schema, so a name found in several schemas returns their
        /// columns together.
        /// </summary>
        public static readonly string GetColumnDefinition = @"SELECT COLUMN_NAME, DATA_TYPE,CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME=@TABLENAME AND CHARACTER_MAXIMUM_LENGTH IS NOT NULL";

        public static readonly string GetEfatCari = "SELECT * FROM {0}TBLEFATCARI WHERE IDENTIFIER=@IDENTIFIER";
        public static readonly string GetEfatCariByAlias = "SELECT * FROM {0}TBLEFATCARI WHERE ALIAS=@ALIAS";
        public static readonly string GetEfatCariByAliasAndIdentifier = "SELECT * FROM {0}TBLEFATCARI WHERE ALIAS=@ALIAS AND IDENTIFIER=@IDENTIFIER";
        public static readonly string GetEFatYanitByYedek3 = "SELECT * FROM {0}TBLEFATYANIT WHERE YEDEK3=@YEDEK3";
        /// <summary>
        /// Ascending INCKEYNO, so rows come back lowest key first.
        /// </summary>
        public static readonly string GetEFatYanitByYanitId = "SELECT * FROM {0}TBLEFATYANIT WHERE YANITID=@YANITID ORDER BY INCKEYNO";
        /// <summary>
        /// OBJECT_ID is given an unqualified name, so it resolves against the connection's current
        /// database and default schema, not the {0} prefix.
        /// </summary>
        public static readonly string CheckXmlBytesColumn = "SELECT COUNT(*) FROM sys.columns WHERE name = 'XMLBYTES' AND object_id = OBJECT_ID('TBLEFATZARF')";
        /// <summary>
        /// Here {0} is an owner name placed inside quotes, not a table prefix. It must not carry a
        /// trailing separator.
        /// </summary>
        public static readonly string CheckXmlBytesColumnOra = "SELECT COUNT(*) from ALL_TAB_COLUMNS WHERE table_name='TBLEFATZARF' AND COLUMN_NAME='XMLBYTES' and OWNER='{0}'";
        public static readonly string AlterZarfForXmlBytes = "ALTER TABLE {0}TBLEFATZARF ADD XMLBYTES VARBINARY(MAX)";
        public static readonly string AlterZarfForXmlBytesOra = "ALTER TABLE {0}TBLEFATZARF ADD XMLBYTES BLOB";
        public static readonly string GetToBeMigratedEnvelopes = "SELECT INCKEYNO,ZARFID,ZARFTIP,TIP FROM {0}TBLEFATZARF WHERE XMLBYTES IS NULL AND SUBE_KODU=@SUBEKODU AND TARIH BETWEEN @STARTDATE AND @ENDDATE ORDER BY INCKEYNO";
        /// <summary>
        /// Setting XMLBYTES takes the row out of GetToBeMigratedEnvelopes, so running it again does
        /// not pick the row up twice. XMLVERI gets a single space instead of NULL. The update is
        /// keyed by ZARFID alone, so every branch's row with that id is changed.
        /// </summary>
        public static readonly string MigrateZarf = "UPDATE {0}TBLEFATZARF SET XMLBYTES=@XMLBYTES,XMLVERI=' ' WHERE ZARFID=@ZARFID";

        public static readonly string GetEArsiv = "SELECT * FROM {0}TBLEARSIV WHERE INCKEYNO=@INCKEYNO";
        public static readonly string DeleteEArsiv = "DELETE FROM {0}TBLEARSIV WHERE INCKEYNO=@INCKEYNO";
        public static readonly string DeleteEMust = "DELETE FROM {0}TBLEMUSTAHSIL WHERE INCKEYNO=@INCKEYNO";
        public static readonly string GetEMustahsil = "SELECT * FROM {0}TBLEMUSTAHSIL WHERE INCKEYNO=@INCKEYNO";

        public static readonly string InsertEArsiv = @"INSERT INTO {0}TBLEARSIV
                            (SUBE_KODU,GIB_FATIRS_NO,FTIRSIP,TIP,FATIRS_NO,CARI_KODU,TARIH,GUNCELLEMETARIHI,XMLBYTES,DURUM,
                            KAYITYAPANKUL,KAYITTARIHI,DUZELTMEYAPANKUL,DUZELTMETARIHI,YEDEK1,YEDEK2,YEDEK3,YEDEK4,YEDEK5,YEDEK6
                           ,YEDEK7,YEDEK8,YEDEK9,YEDEK10,UUID,RESPONSECODE,RESPONSEDESC,EARSIVID,YEDEK11,YEDEK12,EARSIVTIP)
                            VALUES
                            (@SUBE_KODU,@GIB_FATIRS_NO,@FTIRSIP,@TIP,@FATIRS_NO,@CARI_KODU,@TARIH,@GUNCELLEMETARIHI,@XMLBYTES,@DURUM,
                            @KAYITYAPANKUL,@KAYITTARIHI,@DUZELTMEYAPANKUL,@DUZELTMETARIHI,@YEDEK1,@YEDEK2,@YEDEK3,@YEDEK4,@YEDEK5,@YEDEK6
                           ,@YEDEK7,@YEDEK8,@YEDEK9,@YEDEK10,@UUID,@RESPONSECODE,@RESPONSEDESC,@EARSIVID,@YEDEK11,@YEDEK12,@EARSIVTIP)";

        public static readonly string InsertEMustahsil = @"INSERT INTO {0}TBLEMUSTAHSIL
                            (SUBE_KODU,GIB_FATIRS_NO,FTIRSIP,TIP,FATIRS_NO,CARI_KODU,TARIH,GUNCELLEMETARIHI,XMLBYTES,DURUM,
                            KAYITYAPANKUL,KAYITTARIHI,DUZELTMEYAPANKUL,DUZELTMETARIHI,YEDEK1,YEDEK2,YEDEK3,YEDEK4,YEDEK5,YEDEK6
                           ,YEDEK7,YEDEK8,YEDEK9,YEDEK10,UUID,RESPONSECODE,RESPONSEDESC,EARSIVID,YEDEK11,YEDEK12)
                            VALUES
                            (@SUBE_KODU,@GIB_FATIRS_NO,@FTIRSIP,@TIP,@FATIRS_NO,@CARI_KODU,@TARIH,@GUNCELLEMETARIHI,@XMLBYTES,@DURUM,
                            @KAYITYAPANKUL,@KAYITTARIHI,@DUZELTMEYAPANKUL,@DUZELTMETARIHI,@YEDEK1,@YEDEK2,@YEDEK3,@YEDEK4,@YEDEK5,@YEDEK6
                           ,@YEDEK7,@YEDEK8,@YEDEK9,@YEDEK10,@UUID,@RESPONSECODE,@RESPONSEDESC,@EARSIVID,@YEDEK11,@YEDEK12)";

        public static readonly string UpdateEArsivId = "UPDATE {0}TBLEARSIV SET EARSIVID=@EARSIVID WHERE INCKEYNO=@INCKEYNO";
        public static readonly string UpdateEMustId = "UPDATE {0}TBLEMUSTAHSIL SET EARSIVID=@EARSIVID WHERE INCKEYNO=@INCKEYNO";
        public static readonly string UpdateResponseStatus = "UPDATE {0}TBLEARSIV SET RESPONSECODE=@RESPONSECODE,RESPONSEDESC=@RESPONSEDESC WHERE INCKEYNO=@INCKEYNO";
        public static readonly string UpdateEMustResponseStatus = "UPDATE {0}TBLEMUSTAHSIL SET RESPONSECODE=@RESPONSECODE,RESPONSEDESC=@RESPONSEDESC WHERE INCKEYNO=@INCKEYNO";
        /// <summary>
        /// Returns one row per matching envelope of the given TIP. The join is on ZARFID only, not
        /// on branch.
        /// </summary>
        public static readonly string GetEnvelopeInsertDateByUuid = @"SELECT ZARF.KAYITTARIHI,ZARF.GUNCELLEMETARIHI,ZARF.INCKEYNO FROM {0}TBLEFATURA FAT INNER JOIN {0}TBLEFATZARF ZARF
                                                                    ON ZARF.ZARFID=FAT.ZARFID
                                                                    WHERE FAT.UUID=@UUID
                                                                    AND ZARF.TIP=@TIP";

        /// <summary>
        /// GUNCELLEMETARIHI IS NULL makes this a polling set. Once UpdateZarfForInternalService or
        /// UpdateZarfGuncellemeTarihi stamps a row, it is not returned again. Rows with the listed
        /// DURUM values are never returned.
        /// </summary>
        public static readonly string GetToBeQueriedEnvelopes = @"SELECT ZARFID,INCKEYNO FROM {0}TBLEFATZARF
                                                                    WHERE TIP=1 AND ZARFTIP=1 AND GUNCELLEMETARIHI IS NULL
                                                                    AND DURUM NOT IN (1300,1220,1230,1141) AND KAYITTARIHI>=@QDATE";

        public static readonly string GetGcmikFromEIrsKalem = @"SELECT EIRSKALEM.STRA_GCMIK,EIRSKALEM.OLCUBR,EIRSKALEM.STOK_ADI FROM {0}TBLEIRSKALEM EIRSKALEM 
            INNER JOIN {0}TBLEIRSMAS EIRSMAS ON EIRSMAS.INCKEYNO = EIRSKALEM.EIRSMASINC
            WHERE EIRSMAS.UUID=@UUID
            AND EIRSKALEM.SIRA=@SIRA";

        /// <summary>
        /// The GUNCELLEMETARIHI IS NULL guard makes this a write-once update. A second call affects
        /// 0 rows and leaves the first DURUM and ACIKLAMA in place.
        /// </summary>
        public static readonly string UpdateZarfForInternalService = "UPDATE {0}TBLEFATZARF SET DURUM=@DURUM,ACIKLAMA=@ACIKLAMA,GUNCELLEMETARIHI=@GUNCELLEMETARIHI WHERE INCKEYNO=@INCKEYNO AND GUNCELLEMETARIHI IS NULL";

        /// <summary>
        /// Highest INCKEYNO first.
        /// </summary>
        public static readonly string GetEFatYanitByRefZarfId = "SELECT * FROM {0}TBLEFATYANIT WHERE REFZARFID=@REFZARFID ORDER BY INCKEYNO DESC";

        public static readonly string GetEnvelopesNotHaveSystemResponse = @"SELECT ZARF.INCKEYNO FROM {0}TBLEFATZARF ZARF 
            LEFT OUTER JOIN {0}TBLEFATYANIT YANIT ON ZARF.ZARFID=YANIT.REFZARFID
            WHERE ZARF.TIP=2 AND ZARF.ZARFTIP<>3 AND ZARF.DURUM<>1300 AND YANIT.REFZARFID IS NULL AND ZARF.KAYITTARIHI<=@DATE ORDER BY ZARF.TARIH DESC";

        public static readonly string GetDocument = "SELECT DOSYAADI,BILGI FROM {0}TBLEVRAK WHERE KAYITNO=@KAYITNO";

        /// <summary>
        /// Stores the signed XML and sets DURUM to 2 in the same statement, so the two values never
        /// disagree for a row.
        /// </summary>
        public static readonly string UpdateEArchiveSignedXml = "UPDATE {0}TBLEARSIV SET XMLBYTES=@XMLBYTES,DURUM=2 WHERE INCKEYNO=@INCKEYNO";
        public static readonly string UpdateEMustahsilSignedXml = "UPDATE {0}TBLEMUSTAHSIL SET XMLBYTES=@XMLBYTES,DURUM=2 WHERE INCKEYNO=@INCKEYNO";

        public static readonly string CheckTblEFatYanitKalem = "SELECT COUNT(*) FROM SYS.TABLES WHERE NAME ='TBLEFATYANITKALEM'";
        public static readonly string CheckTblEFatYanitKalemOra = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='TBLEFATYANITKALEM'";
        /// <summary>
        /// EFATYANITINC is written as given. The statement does not check that the referenced
        /// response row exists.
        /// </summary>
        public static readonly string InsertEFatYanitKalem = @"INSERT INTO {0}TBLEFATYANITKALEM
                            (EFATYANITINC,LINE_ID,LINE_EX_AMOUNT,LINE_DESCRIPTION,LINE_RESPONSE)
                            VALUES
                            (@EFATYANITINC,@LINE_ID,@LINE_EX_AMOUNT,@LINE_DESCRIPTION,@LINE_RESPONSE)";

        public static readonly string InsertEIrsYanitKalem = @"INSERT INTO {0}TBLEIRSYANITKALEM
                            (REFYANITID,KALEM_SIRANO,STOK_KODU,STOK_ISIM,IRSALIYE_MIKTAR,IRSALIYE_OLCUBR,RET_MIKTAR,RET_OLCUBR,EKSIK_MIKTAR,EKSIK_OLCUBR,
                            FAZLA_MIKTAR,FAZLA_OLCUBR,TESLIM_MIKTAR,TESLIM_OLCUBR,KALEM_ACIKLAMA,DURUM,KAYITYAPANKUL,KAYITTARIHI,DUZELTMEYAPANKUL,DUZELTMETARIHI,
                            YEDEK1,YEDEK2,YEDEK3,YEDEK4,YEDEK5,YEDEK6,YEDEK7,YEDEK8,YEDEK9,YEDEK10)
                            VALUES
                            (@REFYANITID,@KALEM_SIRANO,@STOK_KODU,@STOK_ISIM,@IRSALIYE_MIKTAR,@IRSALIYE_OLCUBR,@RET_MIKTAR,@RET_OLCUBR,@EKSIK_MIKTAR,@EKSIK_OLCUBR,
                            @FAZLA_MIKTAR,@FAZLA_OLCUBR,@TESLIM_MIKTAR,@TESLIM_OLCUBR,@KALEM_ACIKLAMA,@DURUM,@KAYITYAPANKUL,@KAYITTARIHI,@DUZELTMEYAPANKUL,@DUZELTMETARIHI,
                            @YEDEK1,@YEDEK2,@YEDEK3,@YEDEK4,@YEDEK5,@YEDEK6,@YEDEK7,@YEDEK8,@YEDEK9,@YEDEK10)";

        public static readonly string CheckTblEfatKalemDelivery = "SELECT COUNT(*) FROM SYS.TABLES WHERE NAME ='TBLEFATKALEMDELIVERY'";
        public static readonly string CheckTblEfatKalemDeliveryOra = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='TBLEFATKALEMDELIVERY'";
        public static readonly string CheckTblEfatKalemNotes = "SELECT COUNT(*) FROM SYS.TABLES WHERE NAME ='TBLEFATKALEMNOTES'";
        public static readonly string CheckTblEfatKalemNotesOra = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='TBLEFATKALEMNOTES'";
        /// <summary>
        /// Adds a nullable column, so existing rows get NULL and the ALTER succeeds on a populated
        /// table. Running it twice fails because the column already exists.
        /// </summary>
        public static readonly string AlterEFatMasForPaymentMeans = "ALTER TABLE {0}TBLEFATMAS ADD PAYMENTMEANSCODE VARCHAR(5) NULL";
        public static readonly string AlterEFatMasForPaymentMeansOra = "ALTER TABLE {0}TBLEFATMAS ADD PAYMENTMEANSCODE VARCHAR2(5) NULL";
        public static readonly string InsertKalemDelivery = @"INSERT INTO {0}TBLEFATKALEMDELIVERY 
                            (EFATMASINC,INVOICELINEID,DLVSHPTRAHNDACTID ,DLVSHPTRAHNDACTQUANTITY ,DLVSHPTRAHNDACTPCKTYPCODE) 
                            VALUES
                            (@EFATMASINC,@INVOICELINEID,@DLVSHPTRAHNDACTID ,@DLVSHPTRAHNDACTQUANTITY ,@DLVSHPTRAHNDACTPCKTYPCODE) ";

        public static readonly string InserEfatKalemNote = @"INSERT INTO {0}TBLEFATKALEMNOTES(EFATMASINC,INVOICELINEID,TAG,CAPTION,DESCRIPTION,NOTE) VALUES (@EFATMASINC,@INVOICELINEID,@TAG,@CAPTION,@DESCRIPTION,@NOTE)";

        /// <summary>
        /// Unlike the other statements, this one carries no {0} prefix, so TBLEARSIVPRM is resolved
        /// in the connection's default database and schema.
        /// </summary>
        public static readonly string GetEArsivProfileId = @"SELECT PATH FROM TBLEARSIVPRM WHERE SUBE_KODU=@SUBE_KODU";
        public static readonly string UpdateYanitRefZarfId = @"UPDATE {0}TBLEFATYANIT SET REFZARFID=@REFZARFID WHERE YANITID=@YANITID";
        public static readonly string GetMuhBasAy = "SELECT BASAY FROM {0}TBLMUHAPRM WHERE ISLETME_KODU=@ISLETME_KODU";

        /// <summary>
        /// USERID scopes these rows, so each user's batch can be cleared by DeleteTmpEntegEFat
        /// without touching another user's rows.
        /// </summary>
        public static readonly string InsertTmpEntegEFat = @"INSERT INTO {0}TBLENTEGEFAT
                            (ZARFID,UUID,USERID) 
                            VALUES
                            (@ZARFID,@UUID,@USERID)";
        public static readonly string DeleteTmpEntegEFat = "DELETE FROM {0}TBLENTEGEFAT WHERE USERID=@USERID";
        /// <summary>
        /// Keyed by ZARFID alone, so the status of every branch's envelope with that id is
        /// overwritten. There is no GUNCELLEMETARIHI guard here.
        /// </summary>
        public static readonly string UpdateZarfDurum = "UPDATE {0}TBLEFATZARF SET DURUM=@DURUM, ACIKLAMA=@ACIKLAMA  WHERE ZARFID=@ZARFID";

        /// <summary>
        /// Write-once like UpdateZarfForInternalService. A row that already has a date is left
        /// unchanged.
        /// </summary>
        public static readonly string UpdateZarfGuncellemeTarihi = "UPDATE {0}TBLEFATZARF SET GUNCELLEMETARIHI=@GUNCELLEMETARIHI WHERE ZARFID=@ZARFID AND GUNCELLEMETARIHI IS NULL";

        /// <summary>
        /// The same UUID may be stored for several FTIRSIP values. Both columns are needed to pick
        /// one record.
        /// </summary>
        public static readonly string CheckEArchive = "SELECT INCKEYNO FROM {0}TBLEARSIV WHERE UUID=@UUID AND FTIRSIP=@FTIRSIP";

        public static readonly string UpdateEArchiveGIBFatirsNo = "UPDATE {0}TBLEARSIV SET GIB_FATIRS_NO=@GIB_FATIRS_NO WHERE INCKEYNO=@INCKEYNO";

        /// <summary>
        /// FATIRS_NO alone is not unique in TBLFATUIRS here. FTIRSIP must match as well.
        /// </summary>
        public static readonly string UpdateFatuirsGIBFatirsNo = "UPDATE {0}TBLFATUIRS SET GIB_FATIRS_NO=@GIB_FATIRS_NO WHERE FATIRS_NO=@FATIRS_NO AND FTIRSIP=@FTIRSIP";
    }
}
