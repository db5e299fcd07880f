namespace DbSetup
{
    using Microsoft.SqlServer.Management.Common;
    using Microsoft.SqlServer.Management.Smo;
    using Dorlevel.Framework.SsoService.SsoContracts.DTO;
    using Dorlevel.Framework.SsoService.SsoContracts.Security;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Text;

    public class SqlServerOperations : IDbOperations
    {
        private DbConnection _connection;
        private readonly DbProviderFactory _sqlFactory;
        private readonly string _connectionString;

        public SqlServerOperations(string connectionString)
        {
            _sqlFactory = DbProviderFactories.GetFactory("System.Data.SqlClient");
            _connectionString = connectionString;
        }

        #region [Scripts]
        public string CreateSsoUserSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[SSOUSER]
                        (
                        [ID] [int] NOT NULL IDENTITY(1, 1) NOT FOR REPLICATION,
                        [USERNAME] [varchar] (255)NOT NULL,
                        [PASSWORD] [varchar] (128) NULL,
                        [DOMAINUSERNAME] [varchar](255) NULL,
                        [NAMESURNAME] [varchar] (200) NULL,
                        [USERSID] [varchar] (168) NULL,
                        [ISADMIN] [bit] NULL,
                        [LOCALDATAPROCESSED] [bit] NULL,
                        [ISENABLED] [bit] NOT NULL CONSTRAINT [DF_SSOUSER_Enabled] DEFAULT ((1)),
                        [WFUSERID] [int] NULL,
                        [EMAIL] [varchar] (255) NULL,
                        [CHANGEPASS] [bit] NOT NULL CONSTRAINT [DF_SSOUSER_ChangePass] DEFAULT ((1)),
                        CONSTRAINT [SSOUSER_PK] PRIMARY KEY ([ID]),
                        CONSTRAINT [SSOUSER_USERNAME_UK] UNIQUE NONCLUSTERED(USERNAME)
                        )";
            }
        }

        public string InsertAdminSsoUserSql
        {
            get
            {
                return @"INSERT INTO [dbo].[SSOUSER](USERNAME,[PASSWORD],ISADMIN,ISENABLED,LOCALDATAPROCESSED,WFUSERID,CHANGEPASS) VALUES ('tx3y9k71KAH+NWCLrWSIbA==','7b7178b6fc52f5b1ead322fb7bbd1b5edddc1c1121f5a8ad8459a0efea4526599d64779314b3f27c4f6429160c9a5dab844060e1f166576243cb2fdf96983f14',1,1,0,1,1)";
            }
        }

        public string CreateSsoAppUserSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[SSOAPPUSER]
                        (
                        [ID] [int] NOT NULL IDENTITY(1, 1),
                        [USERID] [int] NOT NULL,
                        [APPID] [int] NOT NULL,
                        CONSTRAINT [PK_SSOAPPUSER] PRIMARY KEY ([ID]),
                        CONSTRAINT [SSOAPPUSER_UK] UNIQUE (USERID,APPID),
                        CONSTRAINT [SSOAPPUSER_SSOUSER_FK] FOREIGN KEY ([USERID]) REFERENCES [dbo].[SSOUSER] ([ID])
                        )";
            }
        }

        public string CreateSsoUserPassSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[SSOUSERPASS]
                        (
                        [ID] [int] NOT NULL IDENTITY(1, 1),
                        [USERID] [int] NOT NULL,
                        [PASSWORD] [varchar] (128) NOT NULL,
                        [CREATIONDATE] [datetime] NOT NULL,
                        CONSTRAINT [PK_SSOUSERPASS] PRIMARY KEY ([ID]),
                        CONSTRAINT [SSOUSERPASS_SSOUSER_FK] FOREIGN KEY ([USERID]) REFERENCES [dbo].[SSOUSER] ([ID])
                        )";
            }
        }

        public string InsertSsoUserPassSql
        {
            get
            {
                return @"INSERT INTO [dbo].[SSOUSERPASS](USERID,[PASSWORD],CREATIONDATE)(SELECT TOP 1 ID,[PASSWORD],GETDATE() FROM [dbo].[SSOUSER])";
            }
        }

        public string InsertSsoAppSettingsSql
        {
            get
            {
                return @"INSERT INTO SSOAPPSETTINGS (APPID,SUBAPPID,SETTINGS) VALUES (@APPID,@SUBAPPID,@SETTINGS)";
            }
        }

        public string UpdateSsoAppSettingsSql
        {
            get
            {
                return @"UPDATE SSOAPPSETTINGS SET SETTINGS=@SETTINGS WHERE APPID {0} AND SUBAPPID {1}";
            }
        }

        public string CreateDorlevelInfoSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[NETSISINFO]
                        (
                        [ID] [smallint] NOT NULL IDENTITY(1, 1),
                        [F$1] [varchar] (1024) COLLATE Turkish_CI_AS NOT NULL,
                        [F$2] [varchar] (max) COLLATE Turkish_CI_AS NOT NULL,
                        CONSTRAINT [NETSISINFO_PK] PRIMARY KEY ([ID])
                        )";
            }
        }

        public string CreateSsoLogSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[SSOLOG]
                        (
                        [ID] [int] NOT NULL IDENTITY(1, 1),
                        [LOG] VARBINARY(max) NOT NULL,
                        CONSTRAINT [SSOLOG_PK] PRIMARY KEY ([ID]),
                        )";
            }
        }

        public string CreateSsoAppSettingsSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[SSOAPPSETTINGS]
                        (
                        [ID] [int] NOT NULL IDENTITY(1, 1),
                        [APPID] [int] NULL,
                        [SUBAPPID] [int] NULL,
                        [SETTINGS] [varbinary] (max) NOT NULL,
                        CONSTRAINT [SSOAPPSETTINGS_PK] PRIMARY KEY ([ID])
                        )";
            }
        }

        public string CheckSsoDbUserSql
        {
            get
            {
                return @"SELECT COUNT(*) FROM MASTER.dbo.syslogins WHERE name = 'DORLEVEL_SSO'";
            }
        }

        public string CreateSsoDbUserSql
        {
            get
            {
                return @"CREATE LOGIN DORLEVEL_SSO WITH PASSWORD = '{0}', CHECK_POLICY = OFF";
            }
        }

        public string AlterSsoDbUserSql
        {
            get
            {
                return @"ALTER LOGIN DORLEVEL_SSO WITH PASSWORD = '{0}'";
            }
        }

        public string GrantSsoDbUserSql
        {
            get
            {
                return @"EXEC MASTER..SP_addsrvrolemember 'DORLEVEL_SSO','sysadmin'";
            }
        }

        public string CreateSsoAppLicAgreementsSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[SSOAPPLICAGREEMENTS]
                        (
                        [ID] [int] NOT NULL IDENTITY(1, 1),
                        [APPID] [int] NULL,
                        [PRODUCTKEYLIST] [varbinary] (max) NOT NULL,
                        [LICAGREEMENT] [varbinary] (max) NOT NULL,
                        [RECORDDATE] [datetime] NOT NULL,
                        CONSTRAINT [SSOAPPLICAGREEMENTS_PKEY] PRIMARY KEY ([ID])
                        )";
            }
        }

        public string CreateSSOAppUserRestrictionsSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[SSOAPPUSERRESTRICTIONS]
                        (
                        [ID] [int] NOT NULL IDENTITY(1, 1),
                        [APPID] [int] NOT NULL,
                        [USAGETYPE] [tinyint] NOT NULL,
                        [USERID] [int] NULL,
                        [COMPANY] [varchar] (50) NULL,
                        [BRANCH] [varchar] (20) NULL,	
                        [REPEATTYPE] [tinyint] NOT NULL,
                        [STARTDATE] [datetime] NOT NULL,
                        [ENDDATE] [datetime] NOT NULL,
                        [GROUPID] [int] NULL,
                        [RESTRICTIONS] VARBINARY(max) NOT NULL,
                        CONSTRAINT [SSOAPPUSERRESTRICTIONS_PK] PRIMARY KEY ([ID])
                        )";
            }
        }

        public string CreateNtfMessagesSql
        {
            get
            {
                return @"CREATE TABLE [dbo].[NTFMESSAGES](
	                    [ID] [int] IDENTITY(1,1) NOT NULL,
	                    [OPERATIONDT] [datetime] NOT NULL,
	                    [EXPIREDT] [datetime] NULL,
	                    [MSGTYPE] [tinyint] NOT NULL,
	                    [MSGCONTENT] [nvarchar](max) NOT NULL,
	                    [RECEIVERID] [nvarchar](20) NULL,
                     CONSTRAINT [PK_NTFMESSAGES] PRIMARY KEY CLUSTERED 
                    (
	                    [ID] ASC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ) ON [PRIMARY]

                    /****** Object:  Index [IX_EXPIREDT]    Script Date: 08/28/2012 13:59:24 ******/
                    CREATE NONCLUSTERED INDEX [IX_EXPIREDT] ON [dbo].[NTFMESSAGES] 
                    (
	                    [EXPIREDT] ASC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]

                    /****** Object:  Index [IX_MSGTYPERECEIVERID]    Script Date: 08/28/2012 13:59:21 ******/
                    CREATE NONCLUSTERED INDEX [IX_MSGTYPERECEIVERID] ON [dbo].[NTFMESSAGES] 
                    (
	                    [MSGTYPE] ASC,
	                    [RECEIVERID] ASC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]


                    /****** Object:  Index [IX_OPERATIONDT]    Script Date: 08/28/2012 13:59:14 ******/
                    CREATE NONCLUSTERED INDEX [IX_OPERATIONDT] ON [dbo].[NTFMESSAGES] 
                    (
	                    [OPERATIONDT] DESC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ";
            }
        }

        public string SsoUserUpdateTrigger
        {
            get
            {
                return @"CREATE TRIGGER [dbo].[NTR_SSOUSER_U] ON [dbo].[SSOUSER] FOR UPDATE AS
                            DECLARE @EXPECTED INT = (SELECT COUNT(0) FROM INSERTED)
                            DECLARE @ALLOWED INT = (
                               SELECT COUNT(0)
                               FROM INSERTED I 
                               INNER JOIN DELETED D 
                               ON I.ID = D.ID
                               WHERE I.USERNAME = D.USERNAME AND (D.DOMAINUSERNAME IS NULL OR D.DOMAINUSERNAME='' OR I.DOMAINUSERNAME=D.DOMAINUSERNAME)
                            ) 
                            IF(@EXPECTED <> @ALLOWED) 
                            BEGIN
                                RAISERROR ('Readonly columns cannot be changed',11, 1);
                                ROLLBACK
                            END";
            }
        }
        #endregion


        public bool SsoUserExists { get; set; }
        public bool DorlevelDbExists { get; set; }
        public bool SsoAppUserExists { get; set; }
        public bool SsoUserPassExists { get; set; }
        public bool DorlevelInfoExists { get; set; }
        public bool NtfMessagesExists { get; set; }
        public bool SsoLogExists { get; set; }
        public bool SsoAppSettingsExists { get; set; }
        public bool SsoAppLicAgreementsExists { get; set; }
        public bool SSOAppUserRestrictionsExists { get; set; }

        public bool CheckDorlevelDb()
        {
            try
            {
                GetConnection();

                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.CommandText = string.Format("SELECT COUNT(*) FROM MASTER.dbo.sysdatabases WHERE ('[' + name + ']' = '{0}' OR name = '{0}')", "DORLEVEL");
                cmd.Connection = _connection;
                int count = Convert.ToInt32(cmd.ExecuteScalar());
                DorlevelDbExists = count == 1;
                return count == 1;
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
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOUSER' AND TABLE_SCHEMA='dbo'";
                SsoUserExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;

                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOAPPUSER' AND TABLE_SCHEMA='dbo'";
                SsoAppUserExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;

                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOUSERPASS' AND TABLE_SCHEMA='dbo'";
                SsoUserPassExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;

                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'NETSISINFO' AND TABLE_SCHEMA='dbo'";
                DorlevelInfoExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;

                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'NTFMESSAGES' AND TABLE_SCHEMA='dbo'";
                NtfMessagesExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;

                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOLOG' AND TABLE_SCHEMA='dbo'";
                SsoLogExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;

                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOAPPSETTINGS' AND TABLE_SCHEMA='dbo'";
                SsoAppSettingsExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;

                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOAPPLICAGREEMENTS' AND TABLE_SCHEMA='dbo'";
                SsoAppLicAgreementsExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;

                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOAPPUSERRESTRICTIONS' AND TABLE_SCHEMA='dbo'";
                SSOAppUserRestrictionsExists = Convert.ToInt32(cmd.ExecuteScalar()) == 1;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        public bool CreateDorlevelDb(string mdfFile, string ldfFile, string collation)
        {
            DirectorySecurity dSecurity = Directory.GetAccessControl(mdfFile);
            SecurityIdentifier sec = GetServiceAccountSid();
            dSecurity.AddAccessRule(
                new FileSystemAccessRule(
                    sec,
                    FileSystemRights.Modify | FileSystemRights.Synchronize,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow)
            );
            Directory.SetAccessControl(mdfFile, dSecurity);

            dSecurity.AddAccessRule(
                new FileSystemAccessRule(
                    sec,
                    FileSystemRights.Modify | FileSystemRights.Synchronize,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow)
            );
            Directory.SetAccessControl(mdfFile, dSecurity);

            dSecurity = Directory.GetAccessControl(ldfFile);
            dSecurity.AddAccessRule(
                new FileSystemAccessRule(
                    sec,
                    FileSystemRights.Modify | FileSystemRights.Synchronize,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow)
            );
            Directory.SetAccessControl(ldfFile, dSecurity);

            dSecurity.AddAccessRule(
                new FileSystemAccessRule(
                    sec,
                    FileSystemRights.Modify | FileSystemRights.Synchronize,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow)
            );
            Directory.SetAccessControl(ldfFile, dSecurity);

            string sql = string.Format(@"CREATE DATABASE DORLEVEL ON ( NAME = 'DORLEVEL_DAT',FILENAME = '{0}\NETSIS.MDF', SIZE = 10MB,MAXSIZE = UNLIMITED, FILEGROWTH = 10MB)
                LOG ON( NAME = 'DORLEVEL_LOG',FILENAME = '{1}\NETSIS.LDF',SIZE = 5MB, MAXSIZE = UNLIMITED, FILEGROWTH = 5MB) {2}", mdfFile.Replace("'", "''"), ldfFile.Replace("'", "''"), collation);

            try
            {
                GetConnection("master");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.CommandText = sql;
                cmd.Connection = _connection;
                cmd.ExecuteNonQuery();
                return true;
            }
            finally
            {
                _connection.Close();
            }
        }

        private SecurityIdentifier GetServiceAccountSid()
        {
            using (var sqlConnection = new SqlConnection(_connectionString))
            {
                var server = new Server(new ServerConnection(sqlConnection));
                string account = server.ServiceAccount;
                if (string.Equals(account, "LocalSystem", StringComparison.OrdinalIgnoreCase))
                {
                    return new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null);
                }
                if (account.StartsWith(@".\"))
                {
                    account = Environment.MachineName + account.Substring(1);
                }
                return (SecurityIdentifier)new NTAccount(account).Translate(typeof(SecurityIdentifier));
            }
        }

        public void CreateSsoTables()
        {
            DbTransaction transaction = null;
            try
            {
                GetConnection("DORLEVEL");
                transaction = _connection.BeginTransaction();
                if (!SsoUserExists)
                {
                    DbCommand cmd = _sqlFactory.CreateCommand();
                    cmd.Connection = _connection;
                    cmd.Transaction = transaction;
                    cmd.CommandText = CreateSsoUserSql;
                    cmd.ExecuteNonQuery();
                    DbCommand cmd1 = _sqlFactory.CreateCommand();
                    cmd1.Connection = _connection;
                    cmd1.Transaction = transaction;
                    cmd1.CommandText = InsertAdminSsoUserSql;
                    cmd1.ExecuteNonQuery();
                }
                if (!SsoAppUserExists)
                {
                    DbCommand cmd = _sqlFactory.CreateCommand();
                    cmd.Connection = _connection;
                    cmd.Transaction = transaction;
                    cmd.CommandText = CreateSsoAppUserSql;
                    cmd.ExecuteNonQuery();
                }
                if (!SsoUserPassExists)
                {
                    DbCommand cmd = _sqlFactory.CreateCommand();
                    cmd.Connection = _connection;
                    cmd.Transaction = transaction;
                    cmd.CommandText = CreateSsoUserPassSql;
                    cmd.ExecuteNonQuery();
                    DbCommand cmd1 = _sqlFactory.CreateCommand();
                    cmd1.Connection = _connection;
                    cmd1.Transaction = transaction;
                    cmd1.CommandText = InsertSsoUserPassSql;
                    cmd1.ExecuteNonQuery();
                }
                if (!DorlevelInfoExists)
                {
                    DbCommand cmd = _sqlFactory.CreateCommand();
                    cmd.Connection = _connection;
                    cmd.Transaction = transaction;
                    cmd.CommandText = CreateDorlevelInfoSql;
                    cmd.ExecuteNonQuery();
                }
                if (!NtfMessagesExists)
                {
                    DbCommand cmd = _sqlFactory.CreateCommand();
                    cmd.Connection = _connection;
                    cmd.Transaction = transaction;
                    cmd.CommandText = CreateNtfMessagesSql;
                    cmd.ExecuteNonQuery();
                }
                if (!SsoLogExists)
                {
                    DbCommand cmd = _sqlFactory.CreateCommand();
                    cmd.Connection = _connection;
                    cmd.Transaction = transaction;
                    cmd.CommandText = CreateSsoLogSql;
                    cmd.ExecuteNonQuery();
                }
                if (!SsoAppSettingsExists)
                {
                    DbCommand cmd = _sqlFactory.CreateCommand();
                    cmd.Connection = _connection;
                    cmd.Transaction = transaction;
                    cmd.CommandText = CreateSsoAppSettingsSql;
                    cmd.ExecuteNonQuery();
                }
                if (!SsoAppLicAgreementsExists)
                {
                    DbCommand cmd2 = _sqlFactory.CreateCommand();
                    cmd2.Connection = _connection;
                    cmd2.Transaction = transaction;
                    cmd2.CommandText = CreateSsoAppLicAgreementsSql;
                    cmd2.ExecuteNonQuery();
                }
                if (!SSOAppUserRestrictionsExists)
                {
                    DbCommand cmd3 = _sqlFactory.CreateCommand();
                    cmd3.Connection = _connection;
                    cmd3.Transaction = transaction;
                    cmd3.CommandText = CreateSSOAppUserRestrictionsSql;
                    cmd3.ExecuteNonQuery();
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

        public void CreateSsoDbUser()
        {

        }

        public void GetConnection(string catalog = null)
        {
            _connection = _sqlFactory.CreateConnection();
            _connection.ConnectionString = _connectionString;

            if (!string.IsNullOrEmpty(catalog))
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                builder["initial catalog"] = catalog;
                _connection.ConnectionString = builder.ConnectionString;
            }
            _connection.Open();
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

        public void AddSsoUserIdColumn()
        {
            string sql = string.Empty;
            try
            {
                GetConnection("master");

                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandTimeout = 180;
                cmd.CommandText = @"CREATE TABLE #ALLTABLES ([DB] sysname)
	                    DECLARE @SQL NVARCHAR(MAX)
	                    SELECT @SQL = COALESCE(@SQL,'')+ '
	                    INSERT INTO #ALLTABLES
	                    SELECT DISTINCT ' +
	                    QUOTENAME(NAME,'''') + ' AS [DB] FROM ' +
	                    QUOTENAME(NAME) + '.INFORMATION_SCHEMA.TABLES T LEFT JOIN'+ QUOTENAME(NAME)+
	                    '.INFORMATION_SCHEMA.COLUMNS AS C ON
	                    C.TABLE_NAME = T.TABLE_NAME
	                    AND C.TABLE_SCHEMA = T.TABLE_SCHEMA
	                    AND C.COLUMN_NAME = ''SSOUSERID''
	                    WHERE C.COLUMN_NAME IS NULL
	                    AND T.TABLE_NAME=''TBLKULLANP'';' FROM SYS.DATABASES
	                    EXECUTE(@SQL)
	                    SELECT * FROM #ALLTABLES ORDER BY [DB]
                    DROP TABLE #ALLTABLES";

                var reader = cmd.ExecuteReader();
                List<string> databases = new List<string>();
                while (reader.Read())
                {
                    databases.Add(reader[0].ToString());
                }
                reader.Close();
                foreach (string db in databases)
                {
                    DbCommand cmd1 = _sqlFactory.CreateCommand();
                    cmd1.Connection = _connection;
                    cmd1.CommandText = sql = string.Format("ALTER TABLE [{0}]..TBLKULLANP ADD SSOUSERID INT NULL", db.Replace("]", "]]"));
                    cmd1.ExecuteNonQuery();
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

        public int FindServiceProcessId()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT SERVERPROPERTY('PROCESSID')";
                var reader = cmd.ExecuteReader();
                int processId = 0;
                while (reader.Read())
                {
                    var temp = reader[0];
                    processId = temp == DBNull.Value ? 0 : Convert.ToInt32(temp);
                }
                reader.Close();
                return processId;
            }
            catch (Exception)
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
            SsoAppSettingsDTO result = null;
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                StringBuilder builder = new StringBuilder();
                builder.Append("SELECT * FROM SSOAPPSETTINGS WHERE APPID").Append(appId.HasValue ? "=" + appId.Value : " IS NULL").Append(" AND SUBAPPID").Append(subAppId.HasValue ? "=" + subAppId.Value : " IS NULL");
                cmd.CommandText = builder.ToString();
                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    result = new SsoAppSettingsDTO
                    {
                        Id = Convert.ToInt32(reader["ID"]),
                        AppId = reader["APPID"] as int?,
                        SubAppId = reader["SUBAPPID"] as int?,
                        Settings = GetString(reader["SETTINGS"] as byte[])
                    };
                }
                return result;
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

        private static string GetString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length / 2];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

        public void InsertSsoAppSettings(int? appId, int? subAppId, byte[] settings)
        {
            try
            {
                SsoAppSettingsDTO dto = GetSsoAppSettings(appId, subAppId);
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                if (dto == null)
                {
                    cmd.CommandText = InsertSsoAppSettingsSql;
                    DbParameter appIdParameter = cmd.CreateParameter();
                    appIdParameter.ParameterName = "APPID";
                    appIdParameter.DbType = DbType.Int32;
                    appIdParameter.Value = appId;
                    if (appId != null)
                    {
                        appIdParameter.Value = appId.Value;
                    }
                    else
                    {
                        appIdParameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(appIdParameter);


                    DbParameter subAppIdParameter = cmd.CreateParameter();
                    subAppIdParameter.ParameterName = "SUBAPPID";
                    subAppIdParameter.DbType = DbType.Int32;
                    if (subAppId != null)
                    {
                        subAppIdParameter.Value = subAppId.Value;
                    }
                    else
                    {
                        subAppIdParameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(subAppIdParameter);


                    DbParameter settingsParameter = cmd.CreateParameter();
                    settingsParameter.ParameterName = "SETTINGS";
                    settingsParameter.DbType = DbType.Binary;
                    settingsParameter.Value = settings;
                    cmd.Parameters.Add(settingsParameter);

                }
                else
                {
                    cmd.CommandText = string.Format(UpdateSsoAppSettingsSql, appId.HasValue ? "=" + appId.Value : "IS NULL", subAppId.HasValue ? "=" + subAppId.Value : "IS NULL");

                    DbParameter settingsParameter = cmd.CreateParameter();
                    settingsParameter.ParameterName = "SETTINGS";
                    settingsParameter.DbType = DbType.Binary;
                    settingsParameter.Value = settings;
                    cmd.Parameters.Add(settingsParameter);
                }
                cmd.ExecuteNonQuery();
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
            string path = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "Scripts", "NetFlow");
            if (Directory.Exists(path))
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                builder["initial catalog"] = "DORLEVEL";
                _connection.ConnectionString = builder.ConnectionString;

                ServerConnection connection = new ServerConnection(
                    new SqlConnection(_connection.ConnectionString)
                    );
                var server = new Server(connection);

                foreach (var script in Directory.GetFiles(path).OrderBy(t => t).Select(File.ReadAllText))
                {
                    try
                    {
                        server.ConnectionContext.ExecuteNonQuery(script);
                    }
                    catch
                    {

                    }
                }
            }
        }

        public string GetCollation()
        {
            try
            {
                GetConnection();

                var cmd = _sqlFactory.CreateCommand();
                if (cmd != null)
                {
                    cmd.CommandText = "SELECT SERVERPROPERTY('collation')";
                    cmd.Connection = _connection;
                    var reader = cmd.ExecuteReader();
                    string collation = string.Empty;
                    while (reader.Read())
                    {
                        collation = reader[0].ToString();
                    }
                    reader.Close();
                    return collation;
                }
            }
            catch
            {
                return "SQL_Latin1_General_CP1_CI_AS";
            }
            finally
            {
                _connection.Close();
            }
            return "SQL_Latin1_General_CP1_CI_AS";
        }

        #region [Updates]
        private void FixDuplicateUsernames()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT USERNAME FROM SSOUSER GROUP BY USERNAME HAVING COUNT(USERNAME)>1";
                var reader = cmd.ExecuteReader();
                List<string> usernames = new List<string>();
                while (reader.Read())
                {
                    usernames.Add(reader[0].ToString());
                }
                reader.Close();
                if (usernames.Count > 0)
                {
                    foreach (var username in usernames)
                    {
                        List<int> ids = new List<int>();
                        cmd.CommandText = "SELECT ID,USERNAME FROM SSOUSER WHERE USERNAME=@USERNAME ORDER BY ID ASC";
                        cmd.Parameters.Clear();
                        DbParameter usernameParameter = cmd.CreateParameter();
                        usernameParameter.ParameterName = "USERNAME";
                        usernameParameter.Value = username;
                        cmd.Parameters.Add(usernameParameter);
                        reader = cmd.ExecuteReader();
                        int count = 0;
                        while (reader.Read())
                        {
                            if (count != 0)
                            {
                                ids.Add(Convert.ToInt32(reader[0]));
                            }
                            count++;
                        }
                        reader.Close();
                        count = 0;
                        foreach (var id in ids)
                        {
                            count++;
                            string desc = CipherUtility.Decrypt<System.Security.Cryptography.AesManaged>(username);
                            string enc = CipherUtility.Encrypt<System.Security.Cryptography.AesManaged>(string.Format("{0}_{1}", desc, count), false);
                            cmd.CommandText = "UPDATE SSOUSER SET USERNAME=@NEWUSERNAME WHERE ID=@ID";
                            cmd.Parameters.Clear();
                            DbParameter newUsernameParameter = cmd.CreateParameter();
                            newUsernameParameter.ParameterName = "NEWUSERNAME";
                            newUsernameParameter.Value = enc;
                            cmd.Parameters.Add(newUsernameParameter);
                            DbParameter idParameter = cmd.CreateParameter();
                            idParameter.ParameterName = "ID";
                            idParameter.DbType = DbType.Int32;
                            idParameter.Value = id;
                            cmd.Parameters.Add(idParameter);
                            cmd.ExecuteNonQuery();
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

        private void AddUsernameUniqueConstraint()
        {
            GetConnection("DORLEVEL");
            try
            {
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE WHERE TABLE_CATALOG='DORLEVEL' AND TABLE_NAME='SSOUSER' AND CONSTRAINT_NAME='SSOUSER_USERNAME_UK'";
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 1)
                {
                    return;
                }
                else
                {
                    cmd.CommandText = "ALTER TABLE SSOUSER ADD CONSTRAINT SSOUSER_USERNAME_UK UNIQUE NONCLUSTERED(USERNAME)";
                    cmd.ExecuteNonQuery();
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

        private void CheckEmailColumn()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT COUNT(*) FROM SYS.COLUMNS WHERE NAME = N'EMAIL' and OBJECT_ID = Object_ID(N'SSOUSER')";
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 1)
                {
                    return;
                }
                else
                {
                    cmd.CommandText = "ALTER TABLE SSOUSER ADD EMAIL VARCHAR(255) NULL";
                    cmd.ExecuteNonQuery();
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

        private void CheckChangePassColumn()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT COUNT(*) FROM SYS.COLUMNS WHERE NAME = N'CHANGEPASS' and OBJECT_ID = Object_ID(N'SSOUSER')";
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 1)
                {
                    return;
                }
                else
                {
                    cmd.CommandText = "ALTER TABLE SSOUSER ADD CHANGEPASS BIT NOT NULL CONSTRAINT DF_SSOUSER_ChangePass DEFAULT 1";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE SSOUSER SET CHANGEPASS=0";
                    cmd.ExecuteNonQuery();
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

        private void DropSsoUserUpdateTrigger()
        {
            GetConnection("DORLEVEL");
            try
            {
                DbCommand cmd = _sqlFactory.CreateCommand();
                try
                {
                    cmd.Connection = _connection;
                    cmd.CommandText = "DROP TRIGGER NTR_SSOUSER_U";
                    cmd.ExecuteNonQuery();
                }
                catch
                {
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

        private void CheckUserTypeColumn()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT COUNT(*) FROM SYS.COLUMNS WHERE NAME = N'USERTYPE' and OBJECT_ID = Object_ID(N'SSOUSER')";
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 1)
                {
                    return;
                }
                else
                {
                    cmd.CommandText = "ALTER TABLE SSOUSER ADD USERTYPE TINYINT NOT NULL DEFAULT(0)";
                    cmd.ExecuteNonQuery();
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

        private void CheckMobilePhoneColumn()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT COUNT(*) FROM SYS.COLUMNS WHERE NAME = N'MOBILEPHONE' and OBJECT_ID = Object_ID(N'SSOUSER')";
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 1)
                {
                    return;
                }
                else
                {
                    cmd.CommandText = "ALTER TABLE DORLEVEL..SSOUSER ADD MOBILEPHONE VARCHAR(20)";
                    cmd.ExecuteNonQuery();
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

        private void CheckIdmEmailColumn()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                cmd.CommandText = "SELECT COUNT(*) FROM SYS.COLUMNS WHERE NAME = N'IDMEMAIL' and OBJECT_ID = Object_ID(N'SSOUSER')";
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 1)
                {
                    return;
                }
                else
                {
                    cmd.CommandText = "ALTER TABLE DORLEVEL..SSOUSER ADD IDMEMAIL VARCHAR(255)";
                    cmd.ExecuteNonQuery();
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
        #endregion
    }
}
