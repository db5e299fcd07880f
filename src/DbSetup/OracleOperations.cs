using Dorlevel.Framework.SsoService.SsoContracts.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace DbSetup
{
    /// <summary>
    /// Oracle veritabanına yeni tablo ve constrainler ekleme için kullanılan yardımcı sınıf
    /// </summary>
    public class OracleOperations : IDbOperations
    {
        //sql bağlantısı için gereken DbProviderFactory, bağlantı sql için gereklidir.
        private readonly DbProviderFactory _sqlFactory;
        //sql sunucusuna yapılan connection.
        private DbConnection _connection;
        private readonly string _connectionString;

        private const string CheckTemporaryTableSpaceSql = @"SELECT COUNT(*) FROM DBA_TABLESPACES WHERE TABLESPACE_NAME='TEMPORARY_DATA'";
        private const string CreateTempTableSpaceSql = @"CREATE TEMPORARY TABLESPACE TEMPORARY_DATA tempfile '{0}\Temp.DBF' SIZE 10M AUTOEXTEND ON";

        private const string CreateUserSql = @"CREATE USER DORLEVEL IDENTIFIED BY DORLEVEL DEFAULT TABLESPACE DORLEVEL TEMPORARY TABLESPACE TEMPORARY_DATA";
        private const string GrantUserSql = @"grant connect, resource,unlimited tablespace to DORLEVEL";

        private const string CreateSsoUserSeqSql = @"CREATE SEQUENCE DORLEVEL.SSOUSER_SEQ NOCACHE";
        private const string CreateSsoUserTrigger = @"CREATE OR REPLACE 
                                                        TRIGGER DORLEVEL.NTR_SSOUSER_BI BEFORE INSERT ON DORLEVEL.SSOUSER REFERENCING NEW AS N 
                                                        FOR EACH ROW BEGIN
                                                        IF( :N.ID IS NULL )
                                                        THEN
                                                          SELECT DORLEVEL.SSOUSER_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                        END IF;
                                                    END;";

        private const string CreateSsoAppUserSeqSql = @"CREATE SEQUENCE DORLEVEL.SSOAPPUSER_SEQ NOCACHE";
        private const string CreateSsoAppUserTrigger = @"CREATE OR REPLACE 
                                                            TRIGGER DORLEVEL.NTR_SSOAPPUSER_BI BEFORE INSERT ON DORLEVEL.SSOAPPUSER REFERENCING NEW AS N 
                                                            FOR EACH ROW 
                                                            BEGIN 
                                                            IF( :N.ID IS NULL )
                                                            THEN
                                                            SELECT DORLEVEL.SSOAPPUSER_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                            END IF;
                                                        END;";

        private const string CreateSsoUserPassSeqSql = @"CREATE SEQUENCE DORLEVEL.SSOUSERPASS_SEQ NOCACHE";
        private const string CreateSsoUserPassTrigger = @"CREATE OR REPLACE 
                                                            TRIGGER DORLEVEL.NTR_SSOUSERPASS_BI BEFORE INSERT ON DORLEVEL.SSOUSERPASS REFERENCING NEW AS N 
                                                            FOR EACH ROW 
                                                            BEGIN 
                                                            IF( :N.ID IS NULL )
                                                            THEN
                                                            SELECT DORLEVEL.SSOUSERPASS_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                            END IF;
                                                        END;";

        private const string CreateDorlevelInfoSeqSql = @"CREATE SEQUENCE DORLEVEL.NETSISINFO_SEQ NOCACHE";
        private const string CreateDorlevelInfoTrigger = @"CREATE OR REPLACE 
                                                            TRIGGER DORLEVEL.NTR_NETSISINFO_BI BEFORE INSERT ON DORLEVEL.NETSISINFO REFERENCING NEW AS N 
                                                            FOR EACH ROW 
                                                            BEGIN
                                                            IF( :N.ID IS NULL )
                                                            THEN
                                                            SELECT DORLEVEL.NETSISINFO_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                            END IF;
                                                        END;";

        private const string CreateSsoLogSeqSql = @"CREATE SEQUENCE DORLEVEL.SSOLOG_SEQ NOCACHE";
        private const string CreateSsoLogTrigger = @"CREATE OR REPLACE 
                                                        TRIGGER DORLEVEL.NTR_SSOLOG_BI BEFORE INSERT ON DORLEVEL.SSOLOG REFERENCING NEW AS N 
                                                        FOR EACH ROW BEGIN
                                                        IF( :N.ID IS NULL )
                                                        THEN
                                                          SELECT DORLEVEL.SSOLOG_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                        END IF;
                                                    END;";

        private const string CreateSsoAppSettingsSeqSql = @"CREATE SEQUENCE DORLEVEL.SSOAPPSETTINGS_SEQ NOCACHE";
        private const string CreateSsoAppSettingsTrigger = @"CREATE OR REPLACE 
                                                        TRIGGER DORLEVEL.NTR_SSOAPPSETTINGS_BI BEFORE INSERT ON DORLEVEL.SSOAPPSETTINGS REFERENCING NEW AS N 
                                                        FOR EACH ROW BEGIN
                                                        IF( :N.ID IS NULL )
                                                        THEN
                                                          SELECT DORLEVEL.SSOAPPSETTINGS_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                        END IF;
                                                    END;";
        private const string CreateSsoAppLicAgreementsSeqSql = @"CREATE SEQUENCE DORLEVEL.SSOAPPLICAGREEMENTS_SEQ NOCACHE";
        private const string CreateSsoAppLicAgreementsTrigger = @"CREATE OR REPLACE 
                                                        TRIGGER DORLEVEL.NTR_SSOAPPLICAGREEMENTS_BI BEFORE INSERT ON DORLEVEL.SSOAPPLICAGREEMENTS REFERENCING NEW AS N 
                                                        FOR EACH ROW BEGIN
                                                        IF( :N.ID IS NULL )
                                                        THEN
                                                          SELECT DORLEVEL.SSOAPPLICAGREEMENTS_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                        END IF;
                                                    END;";
        private const string CreateSSOAppUserRestrictionsSeqSql = @"CREATE SEQUENCE DORLEVEL.SSOAPPUSERRESTRICTIONS_SEQ NOCACHE";
        private const string CreateSSOAppUserRestrictionsTrigger = @"CREATE OR REPLACE 
                                                        TRIGGER DORLEVEL.NTR_SSOAPPUSERRESTRICTIONS_BI BEFORE INSERT ON DORLEVEL.SSOAPPUSERRESTRICTIONS REFERENCING NEW AS N 
                                                        FOR EACH ROW BEGIN
                                                        IF( :N.ID IS NULL )
                                                        THEN
                                                          SELECT DORLEVEL.SSOAPPUSERRESTRICTIONS_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                        END IF;
                                                    END;";

        public OracleOperations(string connectionString)
        {
            _sqlFactory = DbProviderFactories.GetFactory("System.Data.OracleClient");
            _connectionString = connectionString;
        }


        /// <summary>
        /// SsoUser tablosu create script
        /// </summary>
        public string CreateSsoUserSql
        {
            get
            {
                return @"CREATE TABLE DORLEVEL.SSOUSER
                      (
                        ID                NUMBER(10) NOT NULL,
                        USERNAME          VARCHAR2(255) NOT NULL,
                        PASSWORD          VARCHAR2(128),
                        DOMAINUSERNAME    VARCHAR2(255),
                        NAMESURNAME       VARCHAR2(200),
                        USERSID           VARCHAR2(168),
                        ISADMIN           NUMBER(1),
                        LOCALDATAPROCESSED NUMBER(1),
                        ISENABLED          NUMBER(1) DEFAULT 1 NOT NULL,
                        WFUSERID           NUMBER(10),
                        EMAIL              VARCHAR2(255),
                        CHANGEPASS          NUMBER(1) DEFAULT 1 NOT NULL,
                        CONSTRAINT SSOUSER_PK PRIMARY KEY (ID) ENABLE,
                        CONSTRAINT SSOUSER_USERNAME_UK UNIQUE (USERNAME) ENABLE
                      ) TABLESPACE DORLEVEL";
            }
        }


        /// <summary>
        /// SsoUser tablosuna admin user insert script
        /// </summary>
        public string InsertAdminSsoUserSql
        {
            get
            {
                return @"INSERT INTO DORLEVEL.SSOUSER(USERNAME,PASSWORD,ISADMIN,ISENABLED,LOCALDATAPROCESSED,WFUSERID,CHANGEPASS) VALUES ('tx3y9k71KAH+NWCLrWSIbA==','7b7178b6fc52f5b1ead322fb7bbd1b5edddc1c1121f5a8ad8459a0efea4526599d64779314b3f27c4f6429160c9a5dab844060e1f166576243cb2fdf96983f14',1,1,0,1,1)";
            }
        }


        /// <summary>
        /// SsoAppUser tablosu create script
        /// </summary>
        public string CreateSsoAppUserSql
        {
            get
            {
                return @"CREATE TABLE DORLEVEL.SSOAPPUSER
                        (
                        ID     NUMBER(10) NOT NULL,
                        USERID NUMBER(10) NOT NULL,
                        APPID  NUMBER(10) NOT NULL,
                        CONSTRAINT SSOAPPUSER_PK PRIMARY KEY (ID) ENABLE,
                        CONSTRAINT SSOAPPUSER_UK1 UNIQUE (USERID, APPID) ENABLE,
                        CONSTRAINT SSOAPPUSER_SSOUSER_FK1 FOREIGN KEY (USERID) REFERENCES DORLEVEL.SSOUSER (ID) 
                        ) TABLESPACE DORLEVEL";
            }
        }


        /// <summary>
        /// SSOUSERPASS tablosu create script
        /// </summary>
        public string CreateSsoUserPassSql
        {
            get
            {
                return @"CREATE TABLE DORLEVEL.SSOUSERPASS
                        (
                        ID      NUMBER(10) NOT NULL,
                        USERID   NUMBER(10) NOT NULL,
                        PASSWORD VARCHAR2(128) NOT NULL,
                        CREATIONDATE DATE,
                        CONSTRAINT SSOUSERPASS_PK PRIMARY KEY (ID) ENABLE,
                        CONSTRAINT SSOUSERPASS_SSOUSER_FK1 FOREIGN KEY (USERID) REFERENCES DORLEVEL.SSOUSER (ID)
                        ) TABLESPACE DORLEVEL";
            }
        }


        /// <summary>
        /// SSOUSERPASS tablosuna insert script
        /// </summary>
        public string InsertSsoUserPassSql
        {
            get
            {
                return @"INSERT INTO DORLEVEL.SSOUSERPASS(USERID,PASSWORD,CREATIONDATE)(SELECT ID,PASSWORD,SYSDATE FROM DORLEVEL.SSOUSER WHERE ROWNUM=1)";
            }
        }


        public string InsertSsoAppSettingsSql
        {
            get
            {
                return @"INSERT INTO DORLEVEL.SSOAPPSETTINGS (APPID,SUBAPPID,SETTINGS) VALUES (:APPID,:SUBAPPID,:SETTINGS)";
            }
        }

        public string UpdateSsoAppSettingsSql
        {
            get
            {
                return @"UPDATE DORLEVEL.SSOAPPSETTINGS SET SETTINGS=:SETTINGS WHERE APPID {0} AND SUBAPPID {1}";
            }
        }

        /// <summary>
        /// NETSISINFO tablosu create script
        /// </summary>
        public string CreateDorlevelInfoSql
        {
            get
            {
                return @"CREATE TABLE DORLEVEL.NETSISINFO
                        (
                        ID      NUMBER(10) NOT NULL,
                        F$1 VARCHAR2(1024) NOT NULL,
                        F$2 CLOB NOT NULL ENABLE,
                        CONSTRAINT NETSISINFO_PK PRIMARY KEY (ID) ENABLE
                        ) TABLESPACE DORLEVEL";
            }
        }

        /// <summary>
        /// SSOLOG tablosu create script
        /// </summary>
        public string CreateSsoLogSql
        {
            get
            {
                return @"CREATE TABLE DORLEVEL.SSOLOG
                        (
                        ID      NUMBER(10) NOT NULL,
                        LOG     BLOB NOT NULL,
                        CONSTRAINT SSOLOG_PK PRIMARY KEY (ID) ENABLE
                        ) TABLESPACE DORLEVEL";
            }
        }

        /// <summary>
        /// SSOAPPSETTINGS tablosu createt script
        /// </summary>
        public string CreateSsoAppSettingsSql
        {
            get
            {
                return @"CREATE TABLE DORLEVEL.SSOAPPSETTINGS
                        (
                        ID          NUMBER(10) NOT NULL,
                        APPID       NUMBER(10) NULL,
                        SUBAPPID    NUMBER(10) NULL,
                        SETTINGS    BLOB NOT NULL,
                        CONSTRAINT SSOAPPSETTINGS_PK PRIMARY KEY (ID) ENABLE
                        ) TABLESPACE DORLEVEL";
            }
        }

        /// <summary>
        /// Nethafif-SsoService kullanıcısının varlığını kontrol için sql
        /// </summary>
        public string CheckSsoDbUserSql
        {
            get
            {
                return @"SELECT COUNT(*) FROM ALL_USERS WHERE USERNAME='DORLEVEL_SSO'";
            }
        }


        /// <summary>
        /// Nethafif-SsoService kullanıcısının oluşturulması için sql
        /// </summary>
        public string CreateSsoDbUserSql
        {
            get
            {
                return @"Create user DORLEVEL_SSO identified by ""{0}"" default tablespace DORLEVEL temporary tablespace TEMPORARY_DATA";
            }
        }

        /// <summary>
        /// Nethafif-SsoService kullanıcısının şifresininin değiştirilmesi için sql
        /// </summary>
        public string AlterSsoDbUserSql
        {
            get
            {
                return @"alter user DORLEVEL_SSO identified by ""{0}""";
            }
        }

        /// <summary>
        /// Nethafif-SsoService kullanıcısının için yetki seçimi sql
        /// </summary>
        public string GrantSsoDbUserSql
        {
            get
            {
                return @"grant connect, resource,unlimited tablespace to DORLEVEL_SSO";
            }
        }
        /// <summary>
        /// Bildirim kanalı için tablo
        /// </summary>
        public string CreateNtfMessagesSql  { get; set; }

        /// <summary>
        /// SSOAPPLICAGREEMENTS tablosu create script
        /// </summary>
        public string CreateSsoAppLicAgreementsSql
        {
            get
            {
                return @"CREATE TABLE DORLEVEL.SSOAPPLICAGREEMENTS
                        (
                        ID          NUMBER(10) NOT NULL,
                        APPID       NUMBER(10) NULL,
                        PRODUCTKEYLIST  BLOB NOT NULL,
                        LICAGREEMENT    BLOB NOT NULL,
                        RECORDDATE  DATE  NOT NULL, 
                        CONSTRAINT SSOAPPLICAGREEMENTS_PK PRIMARY KEY (ID) ENABLE
                        ) TABLESPACE DORLEVEL";
            }
        }

        /// <summary>
        /// SSOAPPUSERRESTRICTIONS tablosu create script
        /// </summary>
        public string CreateSSOAppUserRestrictionsSql
        {
            get
            {
                return @"CREATE TABLE DORLEVEL.SSOAPPUSERRESTRICTIONS
                        (
                        ID          NUMBER(10) NOT NULL,
                        APPID       NUMBER(10) NOT NULL,
                        USAGETYPE   NUMBER(3) NOT NULL,
                        USERID      NUMBER(10) NULL,
                        COMPANY     VARCHAR2(50) NULL,
                        BRANCH      VARCHAR2(20) NULL,	
                        REPEATTYPE  NUMBER(3) NOT NULL,
                        STARTDATE   DATE NOT NULL,
                        ENDDATE     DATE NOT NULL,
                        GROUPID     NUMBER(10) NULL,
                        RESTRICTIONS BLOB NOT NULL,
                        CONSTRAINT SSOAPPUSERRESTRICTIONS_PK PRIMARY KEY (ID) ENABLE
                        ) TABLESPACE DORLEVEL";
            }
        }

        /// <summary>
        /// SSOUSER tablosunda username değiştirilmesin diye konan update trigger create script
        /// </summary>
        public string SsoUserUpdateTrigger
        {
            get
            {
                return @"CREATE OR REPLACE
                        TRIGGER DORLEVEL.NTR_SSOUSER_BU 
                        BEFORE UPDATE OF DOMAINUSERNAME,USERNAME ON DORLEVEL.SSOUSER 
                        REFERENCING OLD AS O NEW AS N 
                        FOR EACH ROW 
                        BEGIN
                         IF (:O.USERNAME<>:N.USERNAME OR (:O.DOMAINUSERNAME IS NOT NULL AND :O.DOMAINUSERNAME<>'' AND NVL(:O.DOMAINUSERNAME,'1')<>NVL(:N.DOMAINUSERNAME,'1')) ) THEN
                          RAISE_APPLICATION_ERROR(-20000, 'Readonly columns cannot be changed');
                         END IF;
                        END;";
            }
        }

        /// <summary>
        /// SSOUSER tablosunun veritabanında var olup olmadığı
        /// </summary>
        public bool SsoUserExists { get; set; }

        /// <summary>
        /// DORLEVEL veritabanının veritabanında var olup olmadığı
        /// </summary>
        public bool DorlevelDbExists { get; set; }

        /// <summary>
        /// SSOAPPUSER tablosunun veritabanında var olup olmadığı
        /// </summary>
        public bool SsoAppUserExists { get; set; }

        /// <summary>
        /// SSOUSERPASS tablosunun veritabanında var olup olmadığı
        /// </summary>
        public bool SsoUserPassExists { get; set; }

        /// <summary>
        /// NETSISINFO tablosunun veritabanında var olup olmadığı
        /// </summary>
        public bool DorlevelInfoExists { get; set; }

        /// <summary>
        /// Bildirim kanalının veritabanında var olup olmadığı
        /// </summary>
        public bool NtfMessagesExists { get; set; }

        /// <summary>
        /// SSOLOG tablosunun veritabanında var olup olmadığı
        /// </summary>
        public bool SsoLogExists { get; set; }

        /// <summary>
        /// SSOAPPSETTINGS tablosunun veritabanında var olup olmadığı
        /// </summary>
        public bool SsoAppSettingsExists { get; set; }
        /// <summary>
        /// SSOAPPLICAGREEMENTS tablosunun veritabanında var olup olmadığı
        /// </summary>
        public bool SsoAppLicAgreementsExists { get; set; }
        /// <summary>
        /// SSOAPPUSERRESTRICTIONS tablosunun veritabanında var olup olmadığı
        /// </summary>
        public bool SSOAppUserRestrictionsExists { get; set; }

        public bool CheckDorlevelDb()
        {
            try
            {
                GetConnection();

                var command = _sqlFactory.CreateCommand();
                command.CommandText = String.Format("SELECT COUNT(*) FROM DBA_TABLESPACES WHERE TABLESPACE_NAME='{0}'", "DORLEVEL");
                command.Connection = _connection;
                var exists = Convert.ToInt32(command.ExecuteScalar());
                DorlevelDbExists = exists == 1;
                return exists == 1;
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// sso veritabanının varlığı optional hepsini kontrol ediyor.
        /// </summary>
        public void CheckSsoTables()
        {
            {
                try
                {
                    GetConnection();

                    var command = _sqlFactory.CreateCommand();
                    command.Connection = _connection;

                    // Check SSOUSER table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL'";
                    SsoUserExists = Convert.ToInt32(command.ExecuteScalar()) == 1;

                    // Check SSOAPPUSER table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOAPPUSER' AND OWNER='DORLEVEL'";
                    SsoAppUserExists = Convert.ToInt32(command.ExecuteScalar()) == 1;

                    // Check SSOUSERPASS table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOUSERPASS' AND OWNER='DORLEVEL'";
                    SsoUserPassExists = Convert.ToInt32(command.ExecuteScalar()) == 1;

                    // Check NETSISINFO table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='NETSISINFO' AND OWNER='DORLEVEL'";
                    DorlevelInfoExists = Convert.ToInt32(command.ExecuteScalar()) == 1;

                    // Check NTFMESSAGES table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='NTFMESSAGES' AND OWNER='DORLEVEL'";
                    NtfMessagesExists = Convert.ToInt32(command.ExecuteScalar()) == 1;

                    // Check SSOLOG table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOLOG' AND OWNER='DORLEVEL'";
                    SsoLogExists = Convert.ToInt32(command.ExecuteScalar()) == 1;

                    // Check SSOAPPSETTINGS table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOAPPSETTINGS' AND OWNER='DORLEVEL'";
                    SsoAppSettingsExists = Convert.ToInt32(command.ExecuteScalar()) == 1;

                    // Check SSOAPPLICAGREEMENTS table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOAPPLICAGREEMENTS' AND OWNER='DORLEVEL'";
                    SsoAppLicAgreementsExists = Convert.ToInt32(command.ExecuteScalar()) == 1;

                    // Check SSOAPPUSERRESTRICTIONS table exists
                    command.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOAPPUSERRESTRICTIONS' AND OWNER='DORLEVEL'";
                    SSOAppUserRestrictionsExists = Convert.ToInt32(command.ExecuteScalar()) == 1;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    if (_connection.State == ConnectionState.Open)
                    {
                        _connection.Close();
                    }
                }
            }
        }


        /// <summary>
        /// DORLEVEL Koleksyonunun varsayılı konumda yaratılması için kullanılan fonksyon
        /// </summary>
        public bool CreateDorlevelDb(string mdfFile, string ldfFile, string collation)
        {
            var createDorlevelKoleksyon =
            string.Format("CREATE TABLESPACE DORLEVEL datafile '{0}\\\\DORLEVEL.ORA' SIZE 50M REUSE AUTOEXTEND ON NEXT 10M",
                mdfFile);

            var createDorlevelKoleksyonInd =
            string.Format("CREATE TABLESPACE NET_IND datafile '{0}\\\\NetInd.Ora' SIZE 50M REUSE AUTOEXTEND ON NEXT 10M",
                mdfFile);

            DbTransaction transaction = null;

            try
            {
                GetConnection();
                transaction = _connection.BeginTransaction();

                var command = _sqlFactory.CreateCommand();
                command.CommandText = CheckTemporaryTableSpaceSql;
                command.Connection = _connection;
                command.Transaction = transaction;

                var result = Convert.ToInt32(command.ExecuteScalar());
                if (result == 0)
                {
                    command.CommandText = String.Format(CreateTempTableSpaceSql, mdfFile);
                    command.ExecuteNonQuery();
                }

                command.CommandText = createDorlevelKoleksyon;
                command.ExecuteNonQuery();
                command.CommandText = createDorlevelKoleksyonInd;
                command.ExecuteNonQuery();
                command.CommandText = CreateUserSql;
                command.ExecuteNonQuery();
                command.CommandText = GrantUserSql;
                command.ExecuteNonQuery();

                transaction.Commit();

                return true;
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    _connection.Close();
                }
                throw;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }


        /// <summary>
        /// Oracle create SSO tabloları ve constartlar
        /// </summary>
        public void CreateSsoTables()
        {
            DbTransaction transaction = null;

            try
            {
                GetConnection();
                transaction = _connection.BeginTransaction();

                //SsoUser-SsoAppUser
                if (!SsoUserExists)
                {
                    var createSsoUserCommand = _sqlFactory.CreateCommand();
                    createSsoUserCommand.Connection = _connection;
                    createSsoUserCommand.Transaction = transaction;
                    createSsoUserCommand.CommandText = CreateSsoUserSql;
                    createSsoUserCommand.ExecuteNonQuery();

                    var createSsoUserSeqCommand = _sqlFactory.CreateCommand();
                    createSsoUserSeqCommand.Connection = _connection;
                    createSsoUserSeqCommand.Transaction = transaction;
                    createSsoUserSeqCommand.CommandText = CreateSsoUserSeqSql;
                    createSsoUserSeqCommand.ExecuteNonQuery();

                    var createSsoUserTriggerCommand = _sqlFactory.CreateCommand();
                    createSsoUserTriggerCommand.Connection = _connection;
                    createSsoUserTriggerCommand.Transaction = transaction;
                    createSsoUserTriggerCommand.CommandText = CreateSsoUserTrigger;
                    createSsoUserTriggerCommand.ExecuteNonQuery();

                    var insertAdminSsoUserCommand = _sqlFactory.CreateCommand();
                    insertAdminSsoUserCommand.Connection = _connection;
                    insertAdminSsoUserCommand.Transaction = transaction;
                    insertAdminSsoUserCommand.CommandText = InsertAdminSsoUserSql;
                    insertAdminSsoUserCommand.ExecuteNonQuery();
                }

                //SsoAppUser
                if (!SsoAppUserExists)
                {
                    var createSsoAppUserCommand = _sqlFactory.CreateCommand();
                    createSsoAppUserCommand.Connection = _connection;
                    createSsoAppUserCommand.Transaction = transaction;
                    createSsoAppUserCommand.CommandText = CreateSsoAppUserSql;
                    createSsoAppUserCommand.ExecuteNonQuery();

                    var createSsoAppUserSeqCommand = _sqlFactory.CreateCommand();
                    createSsoAppUserSeqCommand.Connection = _connection;
                    createSsoAppUserSeqCommand.Transaction = transaction;
                    createSsoAppUserSeqCommand.CommandText = CreateSsoAppUserSeqSql;
                    createSsoAppUserSeqCommand.ExecuteNonQuery();

                    var createSsoAppUserTriggerCommand = _sqlFactory.CreateCommand();
                    createSsoAppUserTriggerCommand.Connection = _connection;
                    createSsoAppUserTriggerCommand.Transaction = transaction;
                    createSsoAppUserTriggerCommand.CommandText = CreateSsoAppUserTrigger;
                    createSsoAppUserTriggerCommand.ExecuteNonQuery();
                }

                //SsoUserPass
                if (!SsoUserPassExists)
                {
                    var createSsoUserPassCommand = _sqlFactory.CreateCommand();
                    createSsoUserPassCommand.Connection = _connection;
                    createSsoUserPassCommand.Transaction = transaction;
                    createSsoUserPassCommand.CommandText = CreateSsoUserPassSql;
                    createSsoUserPassCommand.ExecuteNonQuery();

                    var createSsoUserPassSeqCommand = _sqlFactory.CreateCommand();
                    createSsoUserPassSeqCommand.Connection = _connection;
                    createSsoUserPassSeqCommand.Transaction = transaction;
                    createSsoUserPassSeqCommand.CommandText = CreateSsoUserPassSeqSql;
                    createSsoUserPassSeqCommand.ExecuteNonQuery();

                    var createSsoUserPassTriggerCommand = _sqlFactory.CreateCommand();
                    createSsoUserPassTriggerCommand.Connection = _connection;
                    createSsoUserPassTriggerCommand.Transaction = transaction;
                    createSsoUserPassTriggerCommand.CommandText = CreateSsoUserPassTrigger;
                    createSsoUserPassTriggerCommand.ExecuteNonQuery();

                    var insertSsoUserPassCommand = _sqlFactory.CreateCommand();
                    insertSsoUserPassCommand.Connection = _connection;
                    insertSsoUserPassCommand.Transaction = transaction;
                    insertSsoUserPassCommand.CommandText = InsertSsoUserPassSql;
                    insertSsoUserPassCommand.ExecuteNonQuery();


                }

                //DorlevelInfo
                if (!DorlevelInfoExists)
                {
                    var createDorlevelInfoCommand = _sqlFactory.CreateCommand();
                    createDorlevelInfoCommand.Connection = _connection;
                    createDorlevelInfoCommand.Transaction = transaction;
                    createDorlevelInfoCommand.CommandText = CreateDorlevelInfoSql;
                    createDorlevelInfoCommand.ExecuteNonQuery();

                    var createDorlevelInfoSeqCommand = _sqlFactory.CreateCommand();
                    createDorlevelInfoSeqCommand.Connection = _connection;
                    createDorlevelInfoSeqCommand.Transaction = transaction;
                    createDorlevelInfoSeqCommand.CommandText = CreateDorlevelInfoSeqSql;
                    createDorlevelInfoSeqCommand.ExecuteNonQuery();

                    var createDorlevelInfoTriggerCommand = _sqlFactory.CreateCommand();
                    createDorlevelInfoTriggerCommand.Connection = _connection;
                    createDorlevelInfoTriggerCommand.Transaction = transaction;
                    createDorlevelInfoTriggerCommand.CommandText = CreateDorlevelInfoTrigger;
                    createDorlevelInfoTriggerCommand.ExecuteNonQuery();
                }

                //SsoLog
                if (!SsoLogExists)
                {
                    var createSsoLogCommand = _sqlFactory.CreateCommand();
                    createSsoLogCommand.Connection = _connection;
                    createSsoLogCommand.Transaction = transaction;
                    createSsoLogCommand.CommandText = CreateSsoLogSql;
                    createSsoLogCommand.ExecuteNonQuery();

                    var createSsoLogSeqCommand = _sqlFactory.CreateCommand();
                    createSsoLogSeqCommand.Connection = _connection;
                    createSsoLogSeqCommand.Transaction = transaction;
                    createSsoLogSeqCommand.CommandText = CreateSsoLogSeqSql;
                    createSsoLogSeqCommand.ExecuteNonQuery();

                    var createSsoLogTriggerCommand = _sqlFactory.CreateCommand();
                    createSsoLogTriggerCommand.Connection = _connection;
                    createSsoLogTriggerCommand.Transaction = transaction;
                    createSsoLogTriggerCommand.CommandText = CreateSsoLogTrigger;
                    createSsoLogTriggerCommand.ExecuteNonQuery();
                }

                //SsoAppSettings
                if (!SsoAppSettingsExists)
                {
                    var createSsoAppSettingsCommand = _sqlFactory.CreateCommand();
                    createSsoAppSettingsCommand.Connection = _connection;
                    createSsoAppSettingsCommand.Transaction = transaction;
                    createSsoAppSettingsCommand.CommandText = CreateSsoAppSettingsSql;
                    createSsoAppSettingsCommand.ExecuteNonQuery();

                    var createSsoAppSettingsSeqCommand = _sqlFactory.CreateCommand();
                    createSsoAppSettingsSeqCommand.Connection = _connection;
                    createSsoAppSettingsSeqCommand.Transaction = transaction;
                    createSsoAppSettingsSeqCommand.CommandText = CreateSsoAppSettingsSeqSql;
                    createSsoAppSettingsSeqCommand.ExecuteNonQuery();

                    var createSsoAppSettingsTriggerCommand = _sqlFactory.CreateCommand();
                    createSsoAppSettingsTriggerCommand.Connection = _connection;
                    createSsoAppSettingsTriggerCommand.Transaction = transaction;
                    createSsoAppSettingsTriggerCommand.CommandText = CreateSsoAppSettingsTrigger;
                    createSsoAppSettingsTriggerCommand.ExecuteNonQuery();
                }

                //SsoAppLicAgreements
                if (!SsoAppLicAgreementsExists)
                {
                    var createSsoAppLicAgreementsCommand = _sqlFactory.CreateCommand();
                    createSsoAppLicAgreementsCommand.Connection = _connection;
                    createSsoAppLicAgreementsCommand.Transaction = transaction;
                    createSsoAppLicAgreementsCommand.CommandText = CreateSsoAppLicAgreementsSql;
                    createSsoAppLicAgreementsCommand.ExecuteNonQuery();

                    var createSsoAppLicAgreementsSeqCommand = _sqlFactory.CreateCommand();
                    createSsoAppLicAgreementsSeqCommand.Connection = _connection;
                    createSsoAppLicAgreementsSeqCommand.Transaction = transaction;
                    createSsoAppLicAgreementsSeqCommand.CommandText = CreateSsoAppLicAgreementsSeqSql;
                    createSsoAppLicAgreementsSeqCommand.ExecuteNonQuery();

                    var createSsoAppLicAgreementsTriggerCommand = _sqlFactory.CreateCommand();
                    createSsoAppLicAgreementsTriggerCommand.Connection = _connection;
                    createSsoAppLicAgreementsTriggerCommand.Transaction = transaction;
                    createSsoAppLicAgreementsTriggerCommand.CommandText = CreateSsoAppLicAgreementsTrigger;
                    createSsoAppLicAgreementsTriggerCommand.ExecuteNonQuery();
                }

                //SSOAppUserRestrictions
                if (!SSOAppUserRestrictionsExists)
                {
                    var createSSOAppUserRestrictionsCommand = _sqlFactory.CreateCommand();
                    createSSOAppUserRestrictionsCommand.Connection = _connection;
                    createSSOAppUserRestrictionsCommand.Transaction = transaction;
                    createSSOAppUserRestrictionsCommand.CommandText = CreateSSOAppUserRestrictionsSql;
                    createSSOAppUserRestrictionsCommand.ExecuteNonQuery();

                    var createSSOAppUserRestrictionsSeqCommand = _sqlFactory.CreateCommand();
                    createSSOAppUserRestrictionsSeqCommand.Connection = _connection;
                    createSSOAppUserRestrictionsSeqCommand.Transaction = transaction;
                    createSSOAppUserRestrictionsSeqCommand.CommandText = CreateSSOAppUserRestrictionsSeqSql;
                    createSSOAppUserRestrictionsSeqCommand.ExecuteNonQuery();

                    var createSSOAppUserRestrictionsTriggerCommand = _sqlFactory.CreateCommand();
                    createSSOAppUserRestrictionsTriggerCommand.Connection = _connection;
                    createSSOAppUserRestrictionsTriggerCommand.Transaction = transaction;
                    createSSOAppUserRestrictionsTriggerCommand.CommandText = CreateSSOAppUserRestrictionsTrigger;
                    createSSOAppUserRestrictionsTriggerCommand.ExecuteNonQuery();
                }


                transaction.Commit();
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    _connection.Close();
                }
                throw;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }


        /// <summary>
        /// Oracle SSO kullanıcı create. Oracle için bu fonksyon gereksiz fakat diğer çalışmalar için lazım.
        /// </summary>
        public void CreateSsoDbUser()
        {
        }


        public bool TestConnection()
        {
            try
            {
                GetConnection();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }


        public void GetConnection(string catalog = null)
        {
            _connection = _sqlFactory.CreateConnection();
            _connection.ConnectionString = _connectionString;
            _connection.Open();
        }

        /// <summary>
        /// Oracle veritabanına SSOUSERID kolonunu eklemek için fonksyon
        /// </summary>
        public void AddSsoUserIdColumn()
        {
            var query = string.Empty;

            try
            {
                GetConnection();

                #region TblKullanp
                
                #region SsoUserId Column

                var getTblKullanpsCommand = _sqlFactory.CreateCommand();
                getTblKullanpsCommand.Connection = _connection;
                getTblKullanpsCommand.CommandText =
                    @"SELECT t.owner
                                            FROM   dba_tables t
                                            WHERE  NOT EXISTS (SELECT c.owner
                                                    FROM   dba_tab_columns c
                                                    WHERE  t.table_name = c.table_name AND
                                                           t.owner = c.owner AND
                                                           c.column_name = 'SSOUSERID' AND
                                                           c.table_name = 'TBLKULLANP') AND
                                                   t.table_name = 'TBLKULLANP'
                                            ";

                var dr = getTblKullanpsCommand.ExecuteReader();
                var owners = new List<string>();

                while (dr.Read())
                {
                    owners.Add(dr[0].ToString());
                }

                foreach (var owner in owners)
                {
                    var addColumnCommand = _sqlFactory.CreateCommand();
                    addColumnCommand.Connection = _connection;
                    addColumnCommand.CommandText = query = String.Format("ALTER TABLE {0}.TBLKULLANP ADD SSOUSERID NUMBER(10) NULL", owner);
                    addColumnCommand.ExecuteNonQuery();
                }

                #endregion

                #endregion                
            }
            catch (Exception)
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }


        /// <summary>
        /// SSOUSER tablosunda username kolonunu unique ediyor.
        /// </summary>
        private void FixDuplicateUsernames()
        {
            try
            {
                GetConnection();
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                command.CommandText = @"SELECT USERNAME FROM DORLEVEL.SSOUSER GROUP BY USERNAME HAVING COUNT(USERNAME)>1";
                var dr = command.ExecuteReader();

                List<string> duplicates = new List<string>();
                while (dr.Read())
                {
                    duplicates.Add(dr[0].ToString());
                }
                dr.Close();

                if (duplicates.Count > 0)
                {
                    foreach (var duplicate in duplicates)
                    {
                        List<int> ids = new List<int>();
                        command.CommandText = "SELECT ID,USERNAME FROM DORLEVEL.SSOUSER WHERE USERNAME=:USERNAME ORDER BY ID ASC";
                        command.Parameters.Clear();
                        var selectUsernameParameter = command.CreateParameter();
                        selectUsernameParameter.ParameterName = "USERNAME";
                        selectUsernameParameter.DbType = DbType.String;
                        selectUsernameParameter.Value = duplicate;
                        command.Parameters.Add(selectUsernameParameter);
                        dr = command.ExecuteReader();

                        int count = 0;
                        while (dr.Read())
                        {
                            if (count != 0)
                            {
                                ids.Add(Convert.ToInt32(dr[0]));
                            }
                            count++;
                        }
                        dr.Close();

                        count = 0;
                        foreach (var userId in ids)
                        {
                            count++;
                            var decryptedUsername = CipherUtility.Decrypt<System.Security.Cryptography.AesManaged>(duplicate);
                            var encryptedUsername = CipherUtility.Encrypt<System.Security.Cryptography.AesManaged>(string.Format("{0}_{1}", decryptedUsername, count.ToString()), false);
                            command.CommandText = "UPDATE DORLEVEL.SSOUSER SET USERNAME=:USERNAME WHERE ID=:ID";
                            command.Parameters.Clear();
                            var updateUsernameParameter = command.CreateParameter();
                            updateUsernameParameter.ParameterName = "USERNAME";
                            updateUsernameParameter.DbType = DbType.String;
                            updateUsernameParameter.Value = encryptedUsername;
                            command.Parameters.Add(updateUsernameParameter);
                            var idParameter = command.CreateParameter();
                            idParameter.ParameterName = "ID";
                            idParameter.DbType = DbType.Int32;
                            idParameter.Value = userId;
                            command.Parameters.Add(idParameter);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// SSOUSER tablosunda username kolonunu unique ediyor.
        /// </summary>
        private void AddUsernameUniqueConstraint()
        {
            GetConnection();
            try
            {
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                command.CommandText = @"SELECT COUNT(*) FROM ALL_CONSTRAINTS WHERE OWNER='DORLEVEL' AND TABLE_NAME='SSOUSER' AND CONSTRAINT_NAME='SSOUSER_USERNAME_UK'";
                var constraintExists = Convert.ToInt32(command.ExecuteScalar());

                if (constraintExists != 1)
                {
                    command.CommandText = @"ALTER TABLE DORLEVEL.SSOUSER ADD CONSTRAINT SSOUSER_USERNAME_UK UNIQUE (USERNAME)";
                    command.ExecuteNonQuery();
                }
            }
            catch
            {
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sso tablolarına eklenen yeni kolonların eklenip eklenmediğini kontrol için fonksyon
        /// </summary>
        private void CheckEmailColumn()
        {
            try
            {
                GetConnection();
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                command.CommandText = "SELECT COUNT(*) FROM ALL_TAB_COLUMNS WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL' AND COLUMN_NAME='EMAIL'";
                var columnExists = Convert.ToInt32(command.ExecuteScalar());
                if (columnExists == 1)
                {
                    return;
                }
                command.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD EMAIL VARCHAR2(255 BYTE)";
                command.ExecuteNonQuery();
            }
            catch
            {

            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sso tablosuna eklenen yeni kolonların eklenip eklenmediğini kontrol için fonksyon
        /// </summary>
        private void CheckChangePassColumn()
        {
            try
            {
                GetConnection();
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                command.CommandText = "SELECT COUNT(*) FROM ALL_TAB_COLUMNS WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL' AND COLUMN_NAME='CHANGEPASS'";
                var columnExists = Convert.ToInt32(command.ExecuteScalar());
                if (columnExists == 1)
                {
                    return;
                }
                command.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD CHANGEPASS NUMBER(1) DEFAULT 1 NOT NULL";
                command.ExecuteNonQuery();

                command.CommandText = "UPDATE DORLEVEL.SSOUSER SET CHANGEPASS=0";
                command.ExecuteNonQuery();
            }
            catch
            {

            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Oracle SSOUSER tablosuna ilişkin trigger silme
        /// </summary>
        private void DropSsoUserUpdateTrigger()
        {
            GetConnection();

            try
            {
                var command = _sqlFactory.CreateCommand();
                try
                {
                    command.Connection = _connection;
                    command.CommandText = "DROP TRIGGER DORLEVEL.NTR_SSOUSER_BU";
                    command.ExecuteNonQuery();
                }
                catch
                {
                    //trigger zaten silinmiş olabilir.
                }

            }
            catch
            {

            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sso tablolarına eklenen yeni kolonların eklenip eklenmediğini kontrol için fonksyon
        /// </summary>
        private void CheckUserTypeColumn()
        {
            try
            {
                GetConnection();
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                command.CommandText = "SELECT COUNT(*) FROM ALL_TAB_COLUMNS WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL' AND COLUMN_NAME='USERTYPE'";
                var columnExists = Convert.ToInt32(command.ExecuteScalar());

                if (columnExists == 1)
                {
                    return;
                }

                command.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD USERTYPE NUMBER(3) DEFAULT 0";
                command.ExecuteNonQuery();
            }
            catch
            {

            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sso tablolarına eklenen yeni kolonların eklenip eklenmediğini kontrol için fonksyon
        /// </summary>
        private void CheckMobilePhoneColumn()
        {
            try
            {
                GetConnection();
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                command.CommandText = "SELECT COUNT(*) FROM ALL_TAB_COLUMNS WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL' AND COLUMN_NAME='MOBILEPHONE'";
                var columnExists = Convert.ToInt32(command.ExecuteScalar());

                if (columnExists == 1)
                {
                    return;
                }

                command.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD MOBILEPHONE VARCHAR2(20)";
                command.ExecuteNonQuery();
            }
            catch
            {

            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sso tablolarına eklenen yeni kolonların eklenip eklenmediğini kontrol için fonksyon
        /// </summary>
        private void CheckIdmEmailColumn()
        {
            try
            {
                GetConnection();
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                command.CommandText = "SELECT COUNT(*) FROM ALL_TAB_COLUMNS WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL' AND COLUMN_NAME='IDMEMAIL'";
                var columnExists = Convert.ToInt32(command.ExecuteScalar());

                if (columnExists == 1)
                {
                    return;
                }

                command.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD IDMEMAIL VARCHAR2(255)";
                command.ExecuteNonQuery();
            }
            catch
            {

            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }


        /// <summary>
        /// Sso tablolarına eklenen yeni kolonların eklenip eklenmediğini kontrol için fonksyon
        /// </summary>
        public void RunDbUpdates()
        {
            FixDuplicateUsernames();
            AddUsernameUniqueConstraint();
            CheckEmailColumn();
            CheckChangePassColumn();
            DropSsoUserUpdateTrigger();
            CheckUserTypeColumn();
            CheckMobilePhoneColumn();
            CheckIdmEmailColumn();
        }


        /// <summary>
        /// Veritabanına dependency olmadan baktığı için database bazında çalışmıyor.
        /// O yüzden tüm veritabanlarında üzerindeki kullanıcı veritabanına içindeki nethafif-sso servisinin processIdsi çekilip güncelleme için alındı
        /// </summary>
        public int FindServiceProcessId()
        {
            try
            {
                GetConnection();
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                command.CommandText = @"SELECT P.SPID 
                                            FROM V$PROCESS P 
                                            INNER JOIN V$SESSION S 
                                            ON S.PADDR = P.ADDR 
                                            WHERE S.AUDSID = sys_context('USERENV', 'SESSIONID') ";

                var dr = command.ExecuteReader();

                var processId = 0;

                while (dr.Read())
                {
                    var columnValue = dr[0];
                    processId = columnValue == DBNull.Value ? 0 : Convert.ToInt32(columnValue);
                }
                dr.Close();
                return processId;

            }
            catch
            {
                return 0;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// SSOAPPSETTINGS tablosundan uygulamaya ait bilgilerin çekilmesi (oracle)
        /// </summary>
        public SsoAppSettingsDTO GetSsoAppSettings(int? appId, int? subAppId)
        {
            SsoAppSettingsDTO dto = null;
            try
            {
                GetConnection("DORLEVEL");
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;
                var sb = new StringBuilder();
                sb.Append("SELECT * FROM DORLEVEL.SSOAPPSETTINGS WHERE APPID")
                    .Append(appId.HasValue ? "=" + appId.Value : " IS NULL")
                    .Append(" AND SUBAPPID")
                    .Append(subAppId.HasValue ? "=" + subAppId.Value : " IS NULL");

                command.CommandText = sb.ToString();

                var dr = command.ExecuteReader();

                while (dr.Read())
                {
                    dto = new SsoAppSettingsDTO
                    {
                        Id = Convert.ToInt32(dr["ID"]),
                        AppId = dr["APPID"] as int?,
                        SubAppId = dr["SUBAPPID"] as int?,
                        Settings = GetString(dr["SETTINGS"] as byte[])
                    };
                }
                return dto;
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
                throw;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Byte array to String convertor
        /// </summary>
        private static string GetString(byte[] bytes)
        {
            var chars = new char[bytes.Length / sizeof(char)];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

        /// <summary>
        /// SSOAPPSETTINGS tablosuna insert yapıyor. (oracle)
        /// </summary>
        public void InsertSsoAppSettings(int? appId, int? subAppId, byte[] settings)
        {
            try
            {
                var ssoAppSetting = GetSsoAppSettings(appId, subAppId);

                GetConnection();
                var command = _sqlFactory.CreateCommand();
                command.Connection = _connection;

                if (ssoAppSetting == null)
                {
                    command.CommandText = InsertSsoAppSettingsSql;
                    command.Connection = _connection;

                    var appIdParameter = command.CreateParameter();
                    appIdParameter.ParameterName = "APPID";
                    appIdParameter.DbType = DbType.Int32;
                    if (appId.HasValue)
                    {
                        appIdParameter.Value = appId.Value;
                    }
                    else
                    {
                        appIdParameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(appIdParameter);

                    var subAppIdParameter = command.CreateParameter();
                    subAppIdParameter.ParameterName = "SUBAPPID";
                    subAppIdParameter.DbType = DbType.Int32;
                    if (subAppId.HasValue)
                    {
                        subAppIdParameter.Value = subAppId.Value;
                    }
                    else
                    {
                        subAppIdParameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(subAppIdParameter);

                    var settingsParameter = command.CreateParameter();
                    settingsParameter.ParameterName = "SETTINGS";
                    settingsParameter.DbType = DbType.Binary;
                    settingsParameter.Value = settings;
                    command.Parameters.Add(settingsParameter);
                }
                else
                {
                    command.CommandText = String.Format(UpdateSsoAppSettingsSql, appId.HasValue ? "=" + appId.Value : "IS NULL", subAppId.HasValue ? "=" + subAppId.Value : "IS NULL");
                    var settingsParameter = command.CreateParameter();
                    settingsParameter.ParameterName = "SETTINGS";
                    settingsParameter.DbType = DbType.Binary;
                    settingsParameter.Value = settings;
                    command.Parameters.Add(settingsParameter);
                }

                command.ExecuteNonQuery();
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
                throw;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// DORLEVEL veritabanındaki view, table, sp ve function ların çalıştırılması, boş bırakılıyor.
        /// </summary>
        public void ExecuteNetFlowScripts()
        {

        }

        /// <summary>
        /// collation oracle da olmadığından boş geçiliyor.
        /// </summary>
        public string GetCollation()
        {
            return string.Empty;
        }
    }
}
