#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using Microsoft.SqlServer.Management.Smo;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Security;
using ServerConnection = Microsoft.SqlServer.Management.Common.ServerConnection;

#endregion

namespace DbSetup
{
    public class SqlServerOperations : IDbOperations
    {
        private readonly DbProviderFactory _sqlFactory;
        private readonly string _connectionString;
        private DbConnection _connection;

        public SqlServerOperations(string connectionString)
        {
            _sqlFactory = DbProviderFactories.GetFactory("System.Data.SqlClient");
            _connectionString = connectionString;
        }

        #region SQL Strings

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
                return
                    @"INSERT INTO [dbo].[SSOUSER](USERNAME,[PASSWORD],ISADMIN,ISENABLED,LOCALDATAPROCESSED,WFUSERID,CHANGEPASS) VALUES ('tx3y9k71KAH+NWCLrWSIbA==','7b7178b6fc52f5b1ead322fb7bbd1b5edddc1c1121f5a8ad8459a0efea4526599d64779314b3f27c4f6429160c9a5dab844060e1f166576243cb2fdf96983f14',1,1,0,1,1)";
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
                return
                    @"INSERT INTO [dbo].[SSOUSERPASS](USERID,[PASSWORD],CREATIONDATE)(SELECT TOP 1 ID,[PASSWORD],GETDATE() FROM [dbo].[SSOUSER])";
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
            get { return @"SELECT COUNT(*) FROM MASTER.dbo.syslogins WHERE name = 'DORLEVEL_SSO'"; }
        }

        public string CreateSsoDbUserSql
        {
            get { return @"CREATE LOGIN DORLEVEL_SSO WITH PASSWORD = '{0}', CHECK_POLICY = OFF"; }
        }

        public string AlterSsoDbUserSql
        {
            get { return @"ALTER LOGIN DORLEVEL_SSO WITH PASSWORD = '{0}'"; }
        }

        public string GrantSsoDbUserSql
        {
            get { return @"EXEC MASTER..SP_addsrvrolemember 'DORLEVEL_SSO','sysadmin'"; }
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
                return
                    @"CREATE TRIGGER [dbo].[NTR_SSOUSER_U] ON [dbo].[SSOUSER] FOR UPDATE AS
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

        #region Members

        public bool SsoUserExists { get; set; }

        public bool DorlevelDbExists { get; set; }

        public bool SsoAppUserExists { get; set; }

        public bool SsoUserPassExists { get; set; }

        public bool DorlevelInfoExists { get; set; }

        public bool NtfMessagesExists { get; set; }

        public bool SsoLogExists { get; set; }

        public bool SsoAppSettingsExists { get; set; }

        #endregion

        #region IDbOperations Members

        public bool CheckDorlevelDb()
        {
            try
            {
                GetConnection();
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.CommandText = string.Format("SELECT COUNT(*) FROM MASTER.dbo.sysdatabases WHERE " +
                                                      "('[' + name + ']' = '{0}' OR name = '{0}')", "DORLEVEL");
                cmdExists.Connection = _connection;
                int result = Convert.ToInt32(cmdExists.ExecuteScalar());
                DorlevelDbExists = (result == 1);
                return result == 1;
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
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.Connection = _connection;
                cmdExists.CommandText =
                    @"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOUSER' AND TABLE_SCHEMA='dbo'";
                SsoUserExists = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;

                cmdExists.CommandText =
                    @"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOAPPUSER' AND TABLE_SCHEMA='dbo'";
                SsoAppUserExists = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;

                cmdExists.CommandText =
                    @"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOUSERPASS' AND TABLE_SCHEMA='dbo'";
                SsoUserPassExists = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;

                cmdExists.CommandText =
                    @"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'NETSISINFO' AND TABLE_SCHEMA='dbo'";
                DorlevelInfoExists = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;

                cmdExists.CommandText =
                    @"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'NTFMESSAGES' AND TABLE_SCHEMA='dbo'";
                NtfMessagesExists = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;

                cmdExists.CommandText =
                    @"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOLOG' AND TABLE_SCHEMA='dbo'";
                SsoLogExists = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;

                cmdExists.CommandText =
                    @"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'SSOAPPSETTINGS' AND TABLE_SCHEMA='dbo'";
                SsoAppSettingsExists = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        public bool CreateDorlevelDb(string mdfFile, string ldfFile, string collation)
        {
            DirectorySecurity mdfSecurity = Directory.GetAccessControl(mdfFile);
            var identity = GetServiceAccountSid();
            mdfSecurity.AddAccessRule(
                new FileSystemAccessRule(identity,
                                         FileSystemRights.ReadData | FileSystemRights.WriteData |
                                         FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes |
                                         FileSystemRights.WriteExtendedAttributes | FileSystemRights.ExecuteFile |
                                         FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes |
                                         FileSystemRights.Delete | FileSystemRights.ReadPermissions |
                                         FileSystemRights.Synchronize, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                         PropagationFlags.None, AccessControlType.Allow));
            Directory.SetAccessControl(mdfFile, mdfSecurity);
            mdfSecurity.AddAccessRule(
                new FileSystemAccessRule(identity,
                                         FileSystemRights.ReadData | FileSystemRights.WriteData |
                                         FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes |
                                         FileSystemRights.WriteExtendedAttributes | FileSystemRights.ExecuteFile |
                                         FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes |
                                         FileSystemRights.Delete | FileSystemRights.ReadPermissions |
                                         FileSystemRights.Synchronize, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                         PropagationFlags.None, AccessControlType.Allow));
            Directory.SetAccessControl(mdfFile, mdfSecurity);

            DirectorySecurity ldfSecurity = Directory.GetAccessControl(ldfFile);
            ldfSecurity.AddAccessRule(
                new FileSystemAccessRule(identity,
                                         FileSystemRights.ReadData | FileSystemRights.WriteData |
                                         FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes |
                                         FileSystemRights.WriteExtendedAttributes | FileSystemRights.ExecuteFile |
                                         FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes |
                                         FileSystemRights.Delete | FileSystemRights.ReadPermissions |
                                         FileSystemRights.Synchronize, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                         PropagationFlags.None, AccessControlType.Allow));
            Directory.SetAccessControl(ldfFile, ldfSecurity);
            ldfSecurity.AddAccessRule(
                new FileSystemAccessRule(identity,
                                         FileSystemRights.ReadData | FileSystemRights.WriteData |
                                         FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes |
                                         FileSystemRights.WriteExtendedAttributes | FileSystemRights.ExecuteFile |
                                         FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes |
                                         FileSystemRights.Delete | FileSystemRights.ReadPermissions |
                                         FileSystemRights.Synchronize, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                         PropagationFlags.None, AccessControlType.Allow));
            Directory.SetAccessControl(ldfFile, ldfSecurity);

            string query = string.Format(@"CREATE DATABASE DORLEVEL ON ( NAME = 'DORLEVEL_DAT',FILENAME = '{0}\NETSIS.MDF', SIZE = 10MB,MAXSIZE = UNLIMITED, FILEGROWTH = 10MB)
                LOG ON( NAME = 'DORLEVEL_LOG',FILENAME = '{1}\NETSIS.LDF',SIZE = 5MB, MAXSIZE = UNLIMITED, FILEGROWTH = 5MB) {2}",
                mdfFile.Replace("'", "''"), ldfFile.Replace("'", "''"), collation);
            try
            {
                GetConnection("master");

                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.CommandText = query;
                cmdExists.Connection = _connection;
                cmdExists.ExecuteNonQuery();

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
                    DbCommand cmdExists = _sqlFactory.CreateCommand();
                    cmdExists.Connection = _connection;
                    cmdExists.Transaction = transaction;
                    cmdExists.CommandText = CreateSsoUserSql;
                    cmdExists.ExecuteNonQuery();

                    DbCommand cmdAdminSso = _sqlFactory.CreateCommand();
                    cmdAdminSso.Connection = _connection;
                    cmdAdminSso.Transaction = transaction;
                    cmdAdminSso.CommandText = InsertAdminSsoUserSql;
                    cmdAdminSso.ExecuteNonQuery();
                }
                if (!SsoAppUserExists)
                {
                    DbCommand cmdExists = _sqlFactory.CreateCommand();
                    cmdExists.Connection = _connection;
                    cmdExists.Transaction = transaction;
                    cmdExists.CommandText = CreateSsoAppUserSql;
                    cmdExists.ExecuteNonQuery();
                }
                if (!SsoUserPassExists)
                {
                    DbCommand cmdExists = _sqlFactory.CreateCommand();
                    cmdExists.Connection = _connection;
                    cmdExists.Transaction = transaction;
                    cmdExists.CommandText = CreateSsoUserPassSql;
                    cmdExists.ExecuteNonQuery();

                    DbCommand cmdInsertAdminPass = _sqlFactory.CreateCommand();
                    cmdInsertAdminPass.Connection = _connection;
                    cmdInsertAdminPass.Transaction = transaction;
                    cmdInsertAdminPass.CommandText = InsertSsoUserPassSql;
                    cmdInsertAdminPass.ExecuteNonQuery();
                }
                if (!DorlevelInfoExists)
                {
                    DbCommand cmdExists = _sqlFactory.CreateCommand();
                    cmdExists.Connection = _connection;
                    cmdExists.Transaction = transaction;
                    cmdExists.CommandText = CreateDorlevelInfoSql;
                    cmdExists.ExecuteNonQuery();
                }
                if (!NtfMessagesExists)
                {
                    DbCommand cmdExists = _sqlFactory.CreateCommand();
                    cmdExists.Connection = _connection;
                    cmdExists.Transaction = transaction;
                    cmdExists.CommandText = CreateNtfMessagesSql;
                    cmdExists.ExecuteNonQuery();
                }
                if (!SsoLogExists)
                {
                    DbCommand cmdExists = _sqlFactory.CreateCommand();
                    cmdExists.Connection = _connection;
                    cmdExists.Transaction = transaction;
                    cmdExists.CommandText = CreateSsoLogSql;
                    cmdExists.ExecuteNonQuery();
                }
                if (!SsoAppSettingsExists)
                {
                    DbCommand cmdExists = _sqlFactory.CreateCommand();
                    cmdExists.Connection = _connection;
                    cmdExists.Transaction = transaction;
                    cmdExists.CommandText = CreateSsoAppSettingsSql;
                    cmdExists.ExecuteNonQuery();
                }
                transaction.Commit();
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                {
                    if (transaction != null) 
                        transaction.Rollback();
                    _connection.Close();
                }
                throw;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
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
                var csb = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                csb["initial catalog"] = catalog;
                _connection.ConnectionString = csb.ConnectionString;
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
                    _connection.Close();
            }
        }

        public void AddSsoUserIdColumn()
        {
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
                DbDataReader reader = cmd.ExecuteReader();
                var dbList = new List<string>();
                while (reader.Read())
                {
                    dbList.Add(reader[0].ToString());
                }
                reader.Close();
                foreach (string tb in dbList)
                {
                    DbCommand alterCmd = _sqlFactory.CreateCommand();
                    alterCmd.Connection = _connection;
                    alterCmd.CommandText = string.Format("ALTER TABLE [{0}]..TBLKULLANP ADD SSOUSERID INT NULL", tb.Replace("]", "]]"));
                    alterCmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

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
                GetConnection("DORLEVEL");
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.Connection = _connection;
                cmdExists.CommandText =
                    @"SELECT SERVERPROPERTY('PROCESSID')";
                DbDataReader reader = cmdExists.ExecuteReader();
                int pid = 0;
                while (reader.Read())
                {
                    object val = reader[0];
                    pid = val == DBNull.Value ? 0 : Convert.ToInt32(val);
                }
                reader.Close();
                return pid;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        public SsoAppSettingsDTO GetSsoAppSettings(int? appId, int? subAppId)
        {
            SsoAppSettingsDTO settings = null;
            try
            {
                GetConnection("DORLEVEL");

                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;
                var sb = new StringBuilder();
                sb.Append("SELECT * FROM SSOAPPSETTINGS WHERE APPID")
                  .Append(appId.HasValue ? "=" + appId.Value : " IS NULL")
                  .Append(" AND SUBAPPID")
                  .Append(subAppId.HasValue ? "=" + subAppId.Value : " IS NULL");
                cmd.CommandText = sb.ToString();

                DbDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    settings = new SsoAppSettingsDTO()
                                   {
                                       Id = Convert.ToInt32(reader["ID"]),
                                       AppId = reader["APPID"] as int?,
                                       SubAppId = reader["SUBAPPID"] as int?,
                                       Settings = GetString(reader["SETTINGS"] as byte[])
                                   };
                }

                return settings;
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
                throw;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        private static string GetString(byte[] bytes)
        {
            var chars = new char[bytes.Length / 2];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }
        
        public void InsertSsoAppSettings(int? appId, int? subAppId, byte[] settings)
        {
            try
            {
                SsoAppSettingsDTO settingsDb = GetSsoAppSettings(appId, subAppId);

                GetConnection("DORLEVEL");

                DbCommand cmd = _sqlFactory.CreateCommand();
                cmd.Connection = _connection;

                if (settingsDb == null)
                {
                    cmd.CommandText = InsertSsoAppSettingsSql;

                    DbParameter ssoAppIdParam = cmd.CreateParameter();
                    ssoAppIdParam.ParameterName = "APPID";
                    ssoAppIdParam.DbType = DbType.Int32;
                    ssoAppIdParam.Value = appId;
                    if (appId.HasValue)
                        ssoAppIdParam.Value = appId.Value;
                    else
                        ssoAppIdParam.Value = DBNull.Value;
                    cmd.Parameters.Add(ssoAppIdParam);

                    DbParameter ssoSubAppIdParam = cmd.CreateParameter();
                    ssoSubAppIdParam.ParameterName = "SUBAPPID";
                    ssoSubAppIdParam.DbType = DbType.Int32;
                    if (subAppId.HasValue)
                        ssoSubAppIdParam.Value = subAppId.Value;
                    else
                        ssoSubAppIdParam.Value = DBNull.Value;
                    cmd.Parameters.Add(ssoSubAppIdParam);

                    DbParameter ssoSettingsParam = cmd.CreateParameter();
                    ssoSettingsParam.ParameterName = "SETTINGS";
                    ssoSettingsParam.DbType = DbType.Binary;
                    ssoSettingsParam.Value = settings;
                    cmd.Parameters.Add(ssoSettingsParam);
                }
                else
                {
                    cmd.CommandText = string.Format(UpdateSsoAppSettingsSql,
                                                    appId.HasValue ? "=" + appId.Value : "IS NULL",
                                                    subAppId.HasValue ? "=" + subAppId.Value : "IS NULL");

                    DbParameter ssoSettingsParam = cmd.CreateParameter();
                    ssoSettingsParam.ParameterName = "SETTINGS";
                    ssoSettingsParam.DbType = DbType.Binary;
                    ssoSettingsParam.Value = settings;
                    cmd.Parameters.Add(ssoSettingsParam);
                }

                cmd.ExecuteNonQuery();
            }
            catch
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
                throw;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        public void ExecuteNetFlowScripts()
        {
            string dbInstallDir = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            string scriptsDir = Path.Combine(dbInstallDir, "Scripts", "NetFlow");
            if (Directory.Exists(scriptsDir))
            {
                var csb = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                csb["initial catalog"] = "DORLEVEL";
                _connection.ConnectionString = csb.ConnectionString;
                SqlConnection sqlConnection = new SqlConnection(_connection.ConnectionString);
                var server = new Server(new ServerConnection(sqlConnection));
                var scripts = Directory.GetFiles(scriptsDir).OrderBy(t => t).Select(File.ReadAllText);
                foreach (var sql in scripts)
                {
                    try
                    {
                        server.ConnectionContext.ExecuteNonQuery(sql);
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
                DbCommand cmd = _sqlFactory.CreateCommand();
                if (cmd != null)
                {
                    cmd.CommandText =
                        @"SELECT SERVERPROPERTY('collation')";
                    cmd.Connection = _connection;
                    DbDataReader reader = cmd.ExecuteReader();
                    string val = string.Empty;
                    while (reader.Read())
                    {
                        val = reader[0].ToString();
                    }
                    reader.Close();
                    return val;

                }
                return "SQL_Latin1_General_CP1_CI_AS";

            }
            catch
            {
                return "SQL_Latin1_General_CP1_CI_AS";
            }
            finally
            {
                _connection.Close();
            }
        }
        #endregion

        #region Priveate Methods

        private void FixDuplicateUsernames()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.Connection = _connection;
                cmdExists.CommandText = @"SELECT USERNAME FROM SSOUSER GROUP BY USERNAME HAVING COUNT(USERNAME)>1";
                DbDataReader reader = cmdExists.ExecuteReader();
                var dupUsernameList = new List<string>();
                while (reader.Read())
                {
                    dupUsernameList.Add(reader[0].ToString());
                }
                reader.Close();
                if (dupUsernameList.Count > 0)
                {
                    foreach (string dup in dupUsernameList)
                    {
                        var idList = new List<int>();
                        cmdExists.Parameters.Clear();
                        cmdExists.CommandText =
                            "SELECT ID,USERNAME FROM SSOUSER WHERE USERNAME=@USERNAME ORDER BY ID ASC";
                        DbParameter usernameParam = cmdExists.CreateParameter();
                        usernameParam.ParameterName = "USERNAME";
                        usernameParam.Value = dup;
                        cmdExists.Parameters.Add(usernameParam);
                        reader = cmdExists.ExecuteReader();
                        int count = 0;
                        while (reader.Read())
                        {
                            if (count != 0)
                                idList.Add(Convert.ToInt32(reader[0]));
                            count++;
                        }
                        reader.Close();
                        count =0;
                        foreach (int id in idList)
                        {
                            count++;
                            string userDecrypt = CipherUtility.Decrypt<AesManaged>(dup);
                            string dupUserEncrypt = CipherUtility.Encrypt<AesManaged>(string.Format("{0}_{1}", userDecrypt, count), false);
                            cmdExists.Parameters.Clear();
                            cmdExists.CommandText = "UPDATE SSOUSER SET USERNAME=@USERNAME WHERE ID=@ID";
                            DbParameter newUsernameParam = cmdExists.CreateParameter();
                            newUsernameParam.ParameterName = "USERNAME";
                            newUsernameParam.Value = dupUserEncrypt;
                            cmdExists.Parameters.Add(newUsernameParam);
                            DbParameter idParam = cmdExists.CreateParameter();
                            idParam.ParameterName = "ID";
                            idParam.DbType = DbType.Int32;
                            idParam.Value = id;
                            cmdExists.Parameters.Add(idParam);
                            cmdExists.ExecuteNonQuery();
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
                    _connection.Close();
            }
        }

        private void AddUsernameUniqueConstraint()
        {
            GetConnection("DORLEVEL");
            try
            {
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.Connection = _connection;
                cmdExists.CommandText =
                    "SELECT COUNT(*) FROM INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE WHERE TABLE_CATALOG='DORLEVEL' AND TABLE_NAME='SSOUSER' AND CONSTRAINT_NAME='SSOUSER_USERNAME_UK'";
                bool hasUnique = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;
                if (hasUnique)
                    return;

                cmdExists.CommandText =
                    @"ALTER TABLE SSOUSER ADD CONSTRAINT SSOUSER_USERNAME_UK UNIQUE NONCLUSTERED(USERNAME)";
                cmdExists.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        private void CheckEmailColumn()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.Connection = _connection;
                cmdExists.CommandText =
                    "SELECT COUNT(*) FROM SYS.COLUMNS WHERE NAME = N'EMAIL' and OBJECT_ID = Object_ID(N'SSOUSER')";
                bool hasEmail = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;
                if (hasEmail)
                    return;

                cmdExists.CommandText =
                    @"ALTER TABLE SSOUSER ADD EMAIL VARCHAR(255) NULL";
                cmdExists.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        private void CheckChangePassColumn()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.Connection = _connection;
                cmdExists.CommandText =
                    "SELECT COUNT(*) FROM SYS.COLUMNS WHERE NAME = N'CHANGEPASS' and OBJECT_ID = Object_ID(N'SSOUSER')";
                bool hasChangePass = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;
                if (hasChangePass)
                    return;

                cmdExists.CommandText =
                    @"ALTER TABLE SSOUSER ADD CHANGEPASS BIT NOT NULL CONSTRAINT DF_SSOUSER_ChangePass DEFAULT 1";
                cmdExists.ExecuteNonQuery();
                cmdExists.CommandText =
                    @"UPDATE SSOUSER SET CHANGEPASS=0";
                cmdExists.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        private void CreateSsoUserUpdateTrigger()
        {
            GetConnection("DORLEVEL");
            try
            {
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                try
                {
                    cmdExists.Connection = _connection;
                    cmdExists.CommandText = @"DROP TRIGGER NTR_SSOUSER_U";
                    cmdExists.ExecuteNonQuery();
                }
                catch
                {
                }
                cmdExists.CommandText = SsoUserUpdateTrigger;
                cmdExists.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        private void CheckUserTypeColumn()
        {
            try
            {
                GetConnection("DORLEVEL");
                DbCommand cmdExists = _sqlFactory.CreateCommand();
                cmdExists.Connection = _connection;
                cmdExists.CommandText =
                    "SELECT COUNT(*) FROM SYS.COLUMNS WHERE NAME = N'USERTYPE' and OBJECT_ID = Object_ID(N'SSOUSER')";
                bool hasUserType = Convert.ToInt32(cmdExists.ExecuteScalar()) == 1;
                if (hasUserType)
                    return;

                cmdExists.CommandText =
                    @"ALTER TABLE SSOUSER ADD USERTYPE TINYINT NOT NULL DEFAULT(0)";
                cmdExists.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }
        #endregion
    }
}
