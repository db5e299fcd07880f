using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Dorlevel.Framework.SsoService.SsoContracts.Security;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace DbSetup
{
    public class OracleOperations : IDbOperations
    {
        private const string CheckTemporaryTableSpaceSql = "SELECT COUNT(*) FROM DBA_TABLESPACES WHERE TABLESPACE_NAME='TEMPORARY_DATA'";
        private const string CreateTempTableSpaceSql = "CREATE TEMPORARY TABLESPACE TEMPORARY_DATA tempfile '{0}\\Temp.DBF' SIZE 10M AUTOEXTEND ON";
        private const string CreateUserSql = "CREATE USER DORLEVEL IDENTIFIED BY DORLEVEL DEFAULT TABLESPACE DORLEVEL TEMPORARY TABLESPACE TEMPORARY_DATA";
        private const string GrantUserSql = "grant connect, resource,unlimited tablespace to DORLEVEL";

        private const string CreateSsoUserSeqSql = "CREATE SEQUENCE DORLEVEL.SSOUSER_SEQ NOCACHE";

        private const string CreateSsoUserTrigger = @"CREATE OR REPLACE 
                                                        TRIGGER DORLEVEL.NTR_SSOUSER_BI BEFORE INSERT ON DORLEVEL.SSOUSER REFERENCING NEW AS N 
                                                        FOR EACH ROW BEGIN
                                                        IF( :N.ID IS NULL )
                                                        THEN
                                                          SELECT DORLEVEL.SSOUSER_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                        END IF;
                                                    END;";

        private const string CreateSsoAppUserSeqSql = "CREATE SEQUENCE DORLEVEL.SSOAPPUSER_SEQ NOCACHE";

        private const string CreateSsoAppUserTrigger = @"CREATE OR REPLACE 
                                                            TRIGGER DORLEVEL.NTR_SSOAPPUSER_BI BEFORE INSERT ON DORLEVEL.SSOAPPUSER REFERENCING NEW AS N 
                                                            FOR EACH ROW 
                                                            BEGIN 
                                                            IF( :N.ID IS NULL )
                                                            THEN
                                                            SELECT DORLEVEL.SSOAPPUSER_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                            END IF;
                                                        END;";

        private const string CreateSsoUserPassSeqSql = "CREATE SEQUENCE DORLEVEL.SSOUSERPASS_SEQ NOCACHE";

        private const string CreateSsoUserPassTrigger = @"CREATE OR REPLACE 
                                                            TRIGGER DORLEVEL.NTR_SSOUSERPASS_BI BEFORE INSERT ON DORLEVEL.SSOUSERPASS REFERENCING NEW AS N 
                                                            FOR EACH ROW 
                                                            BEGIN 
                                                            IF( :N.ID IS NULL )
                                                            THEN
                                                            SELECT DORLEVEL.SSOUSERPASS_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                            END IF;
                                                        END;";

        private const string CreateDorlevelInfoSeqSql = "CREATE SEQUENCE DORLEVEL.NETSISINFO_SEQ NOCACHE";

        private const string CreateDorlevelInfoTrigger = @"CREATE OR REPLACE 
                                                            TRIGGER DORLEVEL.NTR_NETSISINFO_BI BEFORE INSERT ON DORLEVEL.NETSISINFO REFERENCING NEW AS N 
                                                            FOR EACH ROW 
                                                            BEGIN
                                                            IF( :N.ID IS NULL )
                                                            THEN
                                                            SELECT DORLEVEL.NETSISINFO_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                            END IF;
                                                        END;";

        private const string CreateSsoLogSeqSql = "CREATE SEQUENCE DORLEVEL.SSOLOG_SEQ NOCACHE";

        private const string CreateSsoLogTrigger = @"CREATE OR REPLACE 
                                                        TRIGGER DORLEVEL.NTR_SSOLOG_BI BEFORE INSERT ON DORLEVEL.SSOLOG REFERENCING NEW AS N 
                                                        FOR EACH ROW BEGIN
                                                        IF( :N.ID IS NULL )
                                                        THEN
                                                          SELECT DORLEVEL.SSOLOG_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                        END IF;
                                                    END;";

        private const string CreateSsoAppSettingsSeqSql = "CREATE SEQUENCE DORLEVEL.SSOAPPSETTINGS_SEQ NOCACHE";

        private const string CreateSsoAppSettingsTrigger = @"CREATE OR REPLACE 
                                                        TRIGGER DORLEVEL.NTR_SSOAPPSETTINGS_BI BEFORE INSERT ON DORLEVEL.SSOAPPSETTINGS REFERENCING NEW AS N 
                                                        FOR EACH ROW BEGIN
                                                        IF( :N.ID IS NULL )
                                                        THEN
                                                          SELECT DORLEVEL.SSOAPPSETTINGS_SEQ.NEXTVAL INTO :N.ID FROM DUAL;
                                                        END IF;
                                                    END;";

        private readonly DbProviderFactory _sqlFactory;
        private DbConnection _connection;
        private readonly string _connectionString;


        public OracleOperations(string connectionString)
        {
            _sqlFactory = System.Data.Common.DbProviderFactories.GetFactory("System.Data.OracleClient");
            _connectionString = connectionString;
        }

        #region DB Scripts

        public string CreateSsoUserSql
        {
            get { return @"CREATE TABLE DORLEVEL.SSOUSER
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
                      ) TABLESPACE DORLEVEL"; }
        }

        public string InsertAdminSsoUserSql
        {
            get
            {
                return "INSERT INTO DORLEVEL.SSOUSER(USERNAME,PASSWORD,ISADMIN,ISENABLED,LOCALDATAPROCESSED,WFUSERID,CHANGEPASS) VALUES ('tx3y9k71KAH+NWCLrWSIbA==','7b7178b6fc52f5b1ead322fb7bbd1b5edddc1c1121f5a8ad8459a0efea4526599d64779314b3f27c4f6429160c9a5dab844060e1f166576243cb2fdf96983f14',1,1,0,1,1)";
            }
        }

        public string CreateSsoAppUserSql
        {
            get { return @"CREATE TABLE DORLEVEL.SSOAPPUSER
                        (
                        ID     NUMBER(10) NOT NULL,
                        USERID NUMBER(10) NOT NULL,
                        APPID  NUMBER(10) NOT NULL,
                        CONSTRAINT SSOAPPUSER_PK PRIMARY KEY (ID) ENABLE,
                        CONSTRAINT SSOAPPUSER_UK1 UNIQUE (USERID, APPID) ENABLE,
                        CONSTRAINT SSOAPPUSER_SSOUSER_FK1 FOREIGN KEY (USERID) REFERENCES DORLEVEL.SSOUSER (ID) 
                        ) TABLESPACE DORLEVEL"; }
        }

        public string CreateSsoUserPassSql
        {
            get { return @"CREATE TABLE DORLEVEL.SSOUSERPASS
                        (
                        ID      NUMBER(10) NOT NULL,
                        USERID   NUMBER(10) NOT NULL,
                        PASSWORD VARCHAR2(128) NOT NULL,
                        CREATIONDATE DATE,
                        CONSTRAINT SSOUSERPASS_PK PRIMARY KEY (ID) ENABLE,
                        CONSTRAINT SSOUSERPASS_SSOUSER_FK1 FOREIGN KEY (USERID) REFERENCES DORLEVEL.SSOUSER (ID)
                        ) TABLESPACE DORLEVEL"; }
        }

        public string InsertSsoUserPassSql
        {
            get { return "INSERT INTO DORLEVEL.SSOUSERPASS(USERID,PASSWORD,CREATIONDATE)(SELECT ID,PASSWORD,SYSDATE FROM DORLEVEL.SSOUSER WHERE ROWNUM=1)"; }
        }

        public string InsertSsoAppSettingsSql
        {
            get { return "INSERT INTO DORLEVEL.SSOAPPSETTINGS (APPID,SUBAPPID,SETTINGS) VALUES (:APPID,:SUBAPPID,:SETTINGS)"; }
        }

        public string UpdateSsoAppSettingsSql
        {
            get { return "UPDATE DORLEVEL.SSOAPPSETTINGS SET SETTINGS=:SETTINGS WHERE APPID {0} AND SUBAPPID {1}"; }
        }       
        
        public string CreateDorlevelInfoSql
        {
            get { return @"CREATE TABLE DORLEVEL.NETSISINFO
                        (
                        ID      NUMBER(10) NOT NULL,
                        F$1 VARCHAR2(1024) NOT NULL,
                        F$2 CLOB NOT NULL ENABLE,
                        CONSTRAINT NETSISINFO_PK PRIMARY KEY (ID) ENABLE
                        ) TABLESPACE DORLEVEL"; }
        }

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

        public string CheckSsoDbUserSql
        {
            get
            {
                return @"SELECT COUNT(*) FROM ALL_USERS WHERE USERNAME='DORLEVEL_SSO'";
            }
        }

        public string CreateSsoDbUserSql
        {
            get
            {
                return "Create user DORLEVEL_SSO identified by \"{0}\" default tablespace DORLEVEL temporary tablespace TEMPORARY_DATA";
            }
        }

        public string AlterSsoDbUserSql
        {
            get
            {
                return "alter user DORLEVEL_SSO identified by \"{0}\"";
            }
        }

        public string GrantSsoDbUserSql
        {
            get
            {
                return "grant connect, resource,unlimited tablespace to DORLEVEL_SSO";
            }
        }

        public string CreateNtfMessagesSql { get; set; }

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

        #endregion
        #region Db Checks

        public bool SsoUserExists { get; set; }
        public bool DorlevelDbExists { get; set; }
        public bool SsoAppUserExists { get; set; }
        public bool SsoUserPassExists { get; set; }
        public bool DorlevelInfoExists { get; set; }
        public bool NtfMessagesExists { get; set; }
        public bool SsoLogExists { get; set; }
        public bool SsoAppSettingsExists { get; set; }

        public bool CheckDorlevelDb()
        {
            try
            {
                GetConnection();
                DbCommand cDorlevelDb = _sqlFactory.CreateCommand();
                cDorlevelDb.CommandText = String.Format(CheckTemporaryTableSpaceSql.Replace("TEMPORARY_DATA", "{0}"), "DORLEVEL");
                cDorlevelDb.Connection = _connection;
                var exists = Convert.ToInt32(cDorlevelDb.ExecuteScalar());
                DorlevelDbExists = (exists == 1);
                return (exists == 1);
            }
            finally
            {
                _connection.Close();
            }
        }

        public void CheckSsoTables()
        {
            try
            {
                GetConnection();
                DbCommand cSsoTables = _sqlFactory.CreateCommand();
                cSsoTables.Connection = _connection;
                cSsoTables.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL'";
                SsoUserExists = Convert.ToInt32(cSsoTables.ExecuteScalar()) == 1;
                cSsoTables.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOAPPUSER' AND OWNER='DORLEVEL'";
                SsoAppUserExists = Convert.ToInt32(cSsoTables.ExecuteScalar()) == 1;
                cSsoTables.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOUSERPASS' AND OWNER='DORLEVEL'";
                SsoUserPassExists = Convert.ToInt32(cSsoTables.ExecuteScalar()) == 1;
                cSsoTables.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='NETSISINFO' AND OWNER='DORLEVEL'";
                DorlevelInfoExists = Convert.ToInt32(cSsoTables.ExecuteScalar()) == 1;
                cSsoTables.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='NTFMESSAGES' AND OWNER='DORLEVEL'";
                NtfMessagesExists = Convert.ToInt32(cSsoTables.ExecuteScalar()) == 1;
                cSsoTables.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOLOG' AND OWNER='DORLEVEL'";
                SsoLogExists = Convert.ToInt32(cSsoTables.ExecuteScalar()) == 1;
                cSsoTables.CommandText = "SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME='SSOAPPSETTINGS' AND OWNER='DORLEVEL'";
                SsoAppSettingsExists = Convert.ToInt32(cSsoTables.ExecuteScalar()) == 1;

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

        #endregion
        #region Create Db

        public bool CreateDorlevelDb(string mdfFile, string ldfFile, string collation)
        {
            var createDorlevelDbWithTablespaceSql = string.Format(@"CREATE TABLESPACE DORLEVEL datafile '{0}\\DORLEVEL.ORA' SIZE 50M REUSE AUTOEXTEND ON NEXT 10M", mdfFile);
            var createNetIndDbWithTablespaceSql = string.Format(@"CREATE TABLESPACE NET_IND datafile '{0}\\NetInd.Ora' SIZE 50M REUSE AUTOEXTEND ON NEXT 10M", mdfFile);

            DbTransaction t = null;
            try
            {
                GetConnection();
                t = _connection.BeginTransaction();
                DbCommand cDorlevelDb = _sqlFactory.CreateCommand();
                cDorlevelDb.CommandText = CheckTemporaryTableSpaceSql;
                cDorlevelDb.Connection = _connection;
                cDorlevelDb.Transaction = t;
                var exists = Convert.ToInt32(cDorlevelDb.ExecuteScalar());
                if (exists == 0)
                {
                    cDorlevelDb.CommandText = String.Format(CreateTempTableSpaceSql, mdfFile);
                    cDorlevelDb.ExecuteNonQuery();
                }

                cDorlevelDb.CommandText = createDorlevelDbWithTablespaceSql;
                cDorlevelDb.ExecuteNonQuery();

                cDorlevelDb.CommandText = createNetIndDbWithTablespaceSql;
                cDorlevelDb.ExecuteNonQuery();


                cDorlevelDb.CommandText = CreateUserSql;
                cDorlevelDb.ExecuteNonQuery();
                cDorlevelDb.CommandText = GrantUserSql;
                cDorlevelDb.ExecuteNonQuery();
                t.Commit();
                return true;
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                {
                    if (t != null)
                    {
                        t.Rollback();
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

        public void CreateSsoTables()
        {
            DbTransaction ts = null;
            try
            {
                GetConnection();
                ts = _connection.BeginTransaction();
                if (!SsoUserExists)
                {

                    DbCommand cSsoUser = _sqlFactory.CreateCommand();
                    cSsoUser.Connection = _connection;
                    cSsoUser.Transaction = ts;
                    cSsoUser.CommandText = CreateSsoUserSql;
                    cSsoUser.ExecuteNonQuery();
                    DbCommand cSsoUserSeq = _sqlFactory.CreateCommand();
                    cSsoUserSeq.Connection = _connection;
                    cSsoUserSeq.Transaction = ts;
                    cSsoUserSeq.CommandText = CreateSsoUserSeqSql;
                    cSsoUserSeq.ExecuteNonQuery();
                    DbCommand cSsoUserTrigger = _sqlFactory.CreateCommand();
                    cSsoUserTrigger.Connection = _connection;
                    cSsoUserTrigger.Transaction = ts;
                    cSsoUserTrigger.CommandText = CreateSsoUserTrigger;
                    cSsoUserTrigger.ExecuteNonQuery();
                    DbCommand cInsertAdminUser = _sqlFactory.CreateCommand();
                    cInsertAdminUser.Connection = _connection;
                    cInsertAdminUser.Transaction = ts;
                    cInsertAdminUser.CommandText = InsertAdminSsoUserSql;
                    cInsertAdminUser.ExecuteNonQuery();
                }
                if (!SsoAppUserExists)
                {
                    DbCommand cSsoAppUser = _sqlFactory.CreateCommand();
                    cSsoAppUser.Connection = _connection;
                    cSsoAppUser.Transaction = ts;
                    cSsoAppUser.CommandText = CreateSsoAppUserSql;
                    cSsoAppUser.ExecuteNonQuery();
                    DbCommand cssoAppUserSeq = _sqlFactory.CreateCommand();
                    cssoAppUserSeq.Connection = _connection;
                    cssoAppUserSeq.Transaction = ts;
                    cssoAppUserSeq.CommandText = CreateSsoAppUserSeqSql;
                    cssoAppUserSeq.ExecuteNonQuery();
                    DbCommand cSsoAppUserTrigger = _sqlFactory.CreateCommand();
                    cSsoAppUserTrigger.Connection = _connection;
                    cSsoAppUserTrigger.Transaction = ts;
                    cSsoAppUserTrigger.CommandText = CreateSsoAppUserTrigger;
                    cSsoAppUserTrigger.ExecuteNonQuery();
                }

                if (!SsoUserPassExists)
                {
                    DbCommand cSsoUserPass = _sqlFactory.CreateCommand();
                    cSsoUserPass.Connection = _connection;
                    cSsoUserPass.Transaction = ts;
                    cSsoUserPass.CommandText = CreateSsoUserPassSql;
                    cSsoUserPass.ExecuteNonQuery();
                    DbCommand cSsoUserPassSeq = _sqlFactory.CreateCommand();
                    cSsoUserPassSeq.Connection = _connection;
                    cSsoUserPassSeq.Transaction = ts;
                    cSsoUserPassSeq.CommandText = CreateSsoUserPassSeqSql;
                    cSsoUserPassSeq.ExecuteNonQuery();
                    DbCommand cSsoUserPassTrigger = _sqlFactory.CreateCommand();
                    cSsoUserPassTrigger.Connection = _connection;
                    cSsoUserPassTrigger.Transaction = ts;
                    cSsoUserPassTrigger.CommandText = CreateSsoUserPassTrigger;
                    cSsoUserPassTrigger.ExecuteNonQuery();
                    DbCommand cSsoUserPassmigration = _sqlFactory.CreateCommand();
                    cSsoUserPassmigration.Connection = _connection;
                    cSsoUserPassmigration.Transaction = ts;
                    cSsoUserPassmigration.CommandText = InsertSsoUserPassSql;
                    cSsoUserPassmigration.ExecuteNonQuery();
                }

                if (!DorlevelInfoExists)
                {
                    DbCommand cDorlevelInfo = _sqlFactory.CreateCommand();
                    cDorlevelInfo.Connection = _connection;
                    cDorlevelInfo.Transaction = ts;
                    cDorlevelInfo.CommandText = CreateDorlevelInfoSql;
                    cDorlevelInfo.ExecuteNonQuery();
                    DbCommand cDorlevelInfoSeq = _sqlFactory.CreateCommand();
                    cDorlevelInfoSeq.Connection = _connection;
                    cDorlevelInfoSeq.Transaction = ts;
                    cDorlevelInfoSeq.CommandText = CreateDorlevelInfoSeqSql;
                    cDorlevelInfoSeq.ExecuteNonQuery();
                    DbCommand cSsoDorlevelInfoTrigger = _sqlFactory.CreateCommand();
                    cSsoDorlevelInfoTrigger.Connection = _connection;
                    cSsoDorlevelInfoTrigger.Transaction = ts;
                    cSsoDorlevelInfoTrigger.CommandText = CreateDorlevelInfoTrigger;
                    cSsoDorlevelInfoTrigger.ExecuteNonQuery();
                }

                if (!SsoLogExists)
                {
                    DbCommand cSsoLog = _sqlFactory.CreateCommand();
                    cSsoLog.Connection = _connection;
                    cSsoLog.Transaction = ts;
                    cSsoLog.CommandText = CreateSsoLogSql;
                    cSsoLog.ExecuteNonQuery();
                    DbCommand cSsoLogSeq = _sqlFactory.CreateCommand();
                    cSsoLogSeq.Connection = _connection;
                    cSsoLogSeq.Transaction = ts;
                    cSsoLogSeq.CommandText = CreateSsoLogSeqSql;
                    cSsoLogSeq.ExecuteNonQuery();
                    DbCommand cSsoLogTrigger = _sqlFactory.CreateCommand();
                    cSsoLogTrigger.Connection = _connection;
                    cSsoLogTrigger.Transaction = ts;
                    cSsoLogTrigger.CommandText = CreateSsoLogTrigger;
                    cSsoLogTrigger.ExecuteNonQuery();
                }

                if (!SsoAppSettingsExists)
                {
                    DbCommand cSsoAppSettings = _sqlFactory.CreateCommand();
                    cSsoAppSettings.Connection = _connection;
                    cSsoAppSettings.Transaction = ts;
                    cSsoAppSettings.CommandText = CreateSsoAppSettingsSql;
                    cSsoAppSettings.ExecuteNonQuery();
                    DbCommand cSsoAppSettingsSeq = _sqlFactory.CreateCommand();
                    cSsoAppSettingsSeq.Connection = _connection;
                    cSsoAppSettingsSeq.Transaction = ts;
                    cSsoAppSettingsSeq.CommandText = CreateSsoAppSettingsSeqSql;
                    cSsoAppSettingsSeq.ExecuteNonQuery();
                    DbCommand cSsoAppSettingsTrigger = _sqlFactory.CreateCommand();
                    cSsoAppSettingsTrigger.Connection = _connection;
                    cSsoAppSettingsTrigger.Transaction = ts;
                    cSsoAppSettingsTrigger.CommandText = CreateSsoAppSettingsTrigger;
                    cSsoAppSettingsTrigger.ExecuteNonQuery();
                }

                ts.Commit();
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                {
                    if (ts != null)
                    {
                        ts.Rollback();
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

        public void CreateSsoDbUser()
        { }

        #endregion
        #region Utility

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

        public void AddSsoUserIdColumn()
        {
            try
            {
                GetConnection();
                DbCommand cFindPlugins = _sqlFactory.CreateCommand();
                cFindPlugins.Connection = _connection;
                cFindPlugins.CommandText = @"SELECT t.owner
                                            FROM   dba_tables t
                                            WHERE  NOT EXISTS (SELECT c.owner
                                                    FROM   dba_tab_columns c
                                                    WHERE  t.table_name = c.table_name AND
                                                           t.owner = c.owner AND
                                                           c.column_name = 'SSOUSERID' AND
                                                           c.table_name = 'TBLKULLANP') AND
                                                   t.table_name = 'TBLKULLANP'
                                            ";
                var reader = cFindPlugins.ExecuteReader();
                var owners = new List<string>();
                while (reader.Read())
                {
                    owners.Add(reader[0].ToString());
                }

                foreach (var owner in owners)
                {
                    var cColumn = _sqlFactory.CreateCommand();
                    cColumn.Connection = _connection;
                    cColumn.CommandText = String.Format("ALTER TABLE {0}.TBLKULLANP ADD SSOUSERID NUMBER(10) NULL", owner);
                    cColumn.ExecuteNonQuery();
                }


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

        #endregion
        #region Db Migration

        public void RunDbUpdates()
        {
            FixDuplicateUsernames();
            AddUsernameUniqueConstraint();
            CheckEmailColumn();
            CheckChangePassColumn();
            CreateSsoUserUpdateTrigger();
            CheckUserTypeColumn();
        }

        public int FindServiceProcessId()
        {
            try
            {
                GetConnection();
                DbCommand cFindProcess = _sqlFactory.CreateCommand();
                cFindProcess.Connection = _connection;
                cFindProcess.CommandText = @"SELECT P.SPID 
                                            FROM V$PROCESS P 
                                            INNER JOIN V$SESSION S 
                                            ON S.PADDR = P.ADDR 
                                            WHERE S.AUDSID = sys_context('USERENV', 'SESSIONID') ";
                var reader = cFindProcess.ExecuteReader();
                var processId = 0;
                while (reader.Read())
                {
                    var res = reader[0];
                    processId = res == DBNull.Value ? 0 : Convert.ToInt32(res);
                }

                reader.Close();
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

        public SsoAppSettingsDTO GetSsoAppSettings(int? appId, int? subAppId)
        {
            SsoAppSettingsDTO res = null;
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cSsoAppSettings = _sqlFactory.CreateCommand();
                cSsoAppSettings.Connection = _connection;
                var sb = new StringBuilder();
                sb.Append(@"SELECT * FROM DORLEVEL.SSOAPPSETTINGS WHERE APPID").Append((appId.HasValue ? "=" + appId.Value : " IS NULL")).Append(" AND SUBAPPID")
                    .Append((subAppId.HasValue ? "=" + subAppId.Value : " IS NULL"));
                cSsoAppSettings.CommandText = sb.ToString();
                var reader = cSsoAppSettings.ExecuteReader();

                while (reader.Read())
                {
                    res = new SsoAppSettingsDTO
                    {
                        Id = Convert.ToInt32(reader["ID"]),
                        AppId = reader["APPID"] as int?,
                        SubAppId = reader["SUBAPPID"] as int?,
                        Settings = GetString(reader["SETTINGS"] as byte[])
                    };
                }

                return res;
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

        private static String GetString(byte[] bytes)
        {
            var chars = new Char[bytes.Length / sizeof(Char)];
            System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new String(chars);
        }
        public void InsertSsoAppSettings(int? appId, int? subAppId, byte[] settings)
        {
            try
            {
                SsoAppSettingsDTO dto = GetSsoAppSettings(appId, subAppId);
                GetConnection();
                DbCommand cInsert = _sqlFactory.CreateCommand();
                cInsert.Connection = _connection;
                if (dto == null)
                {
                    cInsert.CommandText = InsertSsoAppSettingsSql;
                    cInsert.Connection = _connection;
                    var paramAppId = cInsert.CreateParameter();
                    paramAppId.ParameterName = "APPID";
                    paramAppId.DbType = DbType.Int32;
                    if (appId.HasValue)
                    {
                        paramAppId.Value = appId.Value;
                    }
                    else
                    {
                        paramAppId.Value = DBNull.Value;
                    }

                    cInsert.Parameters.Add(paramAppId);
                    var paramSubAppId = cInsert.CreateParameter();
                    paramSubAppId.ParameterName = "SUBAPPID";
                    paramSubAppId.DbType = DbType.Int32;
                    if (subAppId.HasValue)
                    {
                        paramSubAppId.Value = subAppId.Value;
                    }
                    else
                    {
                        paramSubAppId.Value = DBNull.Value;
                    }

                    cInsert.Parameters.Add(paramSubAppId);
                    var paramSettings = cInsert.CreateParameter();
                    paramSettings.ParameterName = "SETTINGS";
                    paramSettings.DbType = DbType.Binary;
                    paramSettings.Value = settings;
                    cInsert.Parameters.Add(paramSettings);
                }
                else
                {
                    cInsert.CommandText = String.Format(UpdateSsoAppSettingsSql, (appId.HasValue ? "=" + appId.Value : "IS NULL"), (subAppId.HasValue ? "=" + subAppId.Value : "IS NULL"));
                    var paramSettings = cInsert.CreateParameter();
                    paramSettings.ParameterName = "SETTINGS";
                    paramSettings.DbType = DbType.Binary;
                    paramSettings.Value = settings;
                    cInsert.Parameters.Add(paramSettings);
                }

                cInsert.ExecuteNonQuery();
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

        public void ExecuteNetFlowScripts()
        {
        }

        #endregion
        #region Private Methods

        public string GetCollation()
        {
            return string.Empty;
        }

        private void FixDuplicateUsernames()
        {
            try
            {
                GetConnection();
                DbCommand cFindDuplicateUsernames = _sqlFactory.CreateCommand();
                cFindDuplicateUsernames.Connection = _connection;
                cFindDuplicateUsernames.CommandText = "SELECT USERNAME FROM DORLEVEL.SSOUSER GROUP BY USERNAME HAVING COUNT(USERNAME)>1";
                var reader = cFindDuplicateUsernames.ExecuteReader();
                var userNames = new List<string>();
                while (reader.Read())
                {
                    userNames.Add(reader[0].ToString());
                }

                reader.Close();
                if (userNames.Count <= 0) return;
                foreach (var userName in userNames)
                {
                    var ids = new List<int>();
                    cFindDuplicateUsernames.CommandText = "SELECT ID,USERNAME FROM DORLEVEL.SSOUSER WHERE USERNAME=:USERNAME ORDER BY ID ASC";
                    cFindDuplicateUsernames.Parameters.Clear();
                    var paramUserName = cFindDuplicateUsernames.CreateParameter();
                    paramUserName.ParameterName = "USERNAME";
                    paramUserName.Value = userName;
                    cFindDuplicateUsernames.Parameters.Add(paramUserName);
                    reader = cFindDuplicateUsernames.ExecuteReader();
                    var rowNo = 0;
                    while (reader.Read())
                    {
                        if (rowNo != 0)
                        {
                            ids.Add(Convert.ToInt32(reader[0]));
                        }

                        rowNo++;
                    }

                    reader.Close();
                    rowNo = 0;
                    foreach (var id in ids)
                    {
                        rowNo++;
                        var uname = CipherUtility.Decrypt<System.Security.Cryptography.AesManaged>(userName);
                        var encryptedUsername = CipherUtility.Encrypt<System.Security.Cryptography.AesManaged>(String.Format("{0}_{1}", uname, rowNo), false);
                        cFindDuplicateUsernames.CommandText = "UPDATE DORLEVEL.SSOUSER SET USERNAME=:USERNAME WHERE ID=:ID";
                        cFindDuplicateUsernames.Parameters.Clear();
                        var paramNewUserName = cFindDuplicateUsernames.CreateParameter();
                        paramNewUserName.ParameterName = "USERNAME";
                        paramNewUserName.Value = encryptedUsername;
                        cFindDuplicateUsernames.Parameters.Add(paramNewUserName);
                        var paramId = cFindDuplicateUsernames.CreateParameter();
                        paramId.ParameterName = "ID";
                        paramId.DbType = DbType.Int32;
                        paramId.Value = id;
                        cFindDuplicateUsernames.Parameters.Add(paramId);
                        cFindDuplicateUsernames.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                //ignored
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        private void AddUsernameUniqueConstraint()
        {
            GetConnection();
            try
            {
                DbCommand cUniqueConstraint = _sqlFactory.CreateCommand();
                cUniqueConstraint.Connection = _connection;
                cUniqueConstraint.CommandText =
                "SELECT COUNT(*) FROM ALL_CONSTRAINTS WHERE OWNER='DORLEVEL' AND TABLE_NAME='SSOUSER' AND CONSTRAINT_NAME='SSOUSER_USERNAME_UK'";
                var uniqueConstraintExists = Convert.ToInt32(cUniqueConstraint.ExecuteScalar()) == 1;
                if (uniqueConstraintExists)
                {
                    return;
                }

                cUniqueConstraint.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD CONSTRAINT SSOUSER_USERNAME_UK UNIQUE (USERNAME)";
                cUniqueConstraint.ExecuteNonQuery();
            }
            catch
            {
                // ignored
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        private void CheckEmailColumn()
        {
            try
            {
                GetConnection();
                DbCommand cEmailColumn = _sqlFactory.CreateCommand();
                cEmailColumn.Connection = _connection;
                cEmailColumn.CommandText =
                "SELECT COUNT(*) FROM ALL_TAB_COLUMNS WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL' AND COLUMN_NAME='EMAIL'";
                var emailColExists = Convert.ToInt32(cEmailColumn.ExecuteScalar()) == 1;
                if (emailColExists)
                {
                    return;
                }

                cEmailColumn.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD EMAIL VARCHAR2(255 BYTE)";
                cEmailColumn.ExecuteNonQuery();
            }
            catch
            {
                // ignored
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        private void CheckChangePassColumn()
        {
            try
            {
                GetConnection();
                DbCommand cChangePassColumn = _sqlFactory.CreateCommand();
                cChangePassColumn.Connection = _connection;
                cChangePassColumn.CommandText =
                "SELECT COUNT(*) FROM ALL_TAB_COLUMNS WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL' AND COLUMN_NAME='CHANGEPASS'";
                var changePassColExists = Convert.ToInt32(cChangePassColumn.ExecuteScalar()) == 1;
                if (changePassColExists)
                {
                    return;
                }

                cChangePassColumn.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD CHANGEPASS NUMBER(1) DEFAULT 1 NOT NULL";
                cChangePassColumn.ExecuteNonQuery();
                cChangePassColumn.CommandText = "UPDATE DORLEVEL.SSOUSER SET CHANGEPASS=0";
                cChangePassColumn.ExecuteNonQuery();
            }
            catch
            {
                // ignored
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        private void CreateSsoUserUpdateTrigger()
        {
            GetConnection();
            try
            {
                DbCommand cSsoUserTrigger = _sqlFactory.CreateCommand();
                try
                {
                    cSsoUserTrigger.Connection = _connection;
                    cSsoUserTrigger.CommandText = "DROP TRIGGER DORLEVEL.NTR_SSOUSER_BU";
                    cSsoUserTrigger.ExecuteNonQuery();
                }
                catch
                {
                    // ignored
                }

                cSsoUserTrigger.CommandText = SsoUserUpdateTrigger;
                cSsoUserTrigger.ExecuteNonQuery();


            }
            catch
            {
                // ignored
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        private void CheckUserTypeColumn()
        {
            try
            {
                GetConnection();
                DbCommand cUserTypeColumn = _sqlFactory.CreateCommand();
                cUserTypeColumn.Connection = _connection;
                cUserTypeColumn.CommandText =
                "SELECT COUNT(*) FROM ALL_TAB_COLUMNS WHERE TABLE_NAME='SSOUSER' AND OWNER='DORLEVEL' AND COLUMN_NAME='USERTYPE'";
                var emailColExists = Convert.ToInt32(cUserTypeColumn.ExecuteScalar()) == 1;
                if (emailColExists)
                {
                    return;
                }

                cUserTypeColumn.CommandText = "ALTER TABLE DORLEVEL.SSOUSER ADD USERTYPE NUMBER(3) DEFAULT 0";
                cUserTypeColumn.ExecuteNonQuery();
            }
            catch
            {
                // ignored
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

       

        #endregion
    }
}
