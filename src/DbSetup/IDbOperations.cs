using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace DbSetup
{
    /// <summary>
    /// Contract for setting up the Dorlevel database and its SSO tables. The string members expose
    /// SQL statement text, and the methods carry out the setup steps.
    /// </summary>
    public interface IDbOperations
    {
        string CreateSsoUserSql { get; }
        string InsertAdminSsoUserSql { get; }
        string CreateSsoAppUserSql { get; }
        string CreateSsoUserPassSql { get; }
        string InsertSsoUserPassSql { get; }
        string InsertSsoAppSettingsSql { get; }
        string UpdateSsoAppSettingsSql { get; }
        string CreateDorlevelInfoSql { get; }
        string CreateSsoLogSql { get; }
        string CreateSsoAppSettingsSql { get; }
        string CheckSsoDbUserSql { get; }
        string CreateSsoDbUserSql { get; }
        string AlterSsoDbUserSql { get; }
        string GrantSsoDbUserSql { get; }
        string CreateNtfMessagesSql { get; }
        string SsoUserUpdateTrigger { get; }

        /// <summary>
        /// The existence flags have public setters, so callers can overwrite them. This contract
        /// does not bind them to the results of the check methods.
        /// </summary>
        bool SsoUserExists { get; set; }
        bool DorlevelDbExists { get; set; }
        bool SsoAppUserExists { get; set; }
        bool SsoUserPassExists { get; set; }
        bool DorlevelInfoExists { get; set; }
        bool NtfMessagesExists { get; set; }
        bool SsoLogExists { get; set; }
        bool SsoAppSettingsExists { get; set; }

        bool CheckDorlevelDb();
        void CheckSsoTables();
        bool CreateDorlevelDb(string mdfFile, string ldfFile, string collation);
        void CreateSsoTables();
        void CreateSsoDbUser();
        bool TestConnection();
        void AddSsoUserIdColumn();
        void RunDbUpdates();
        int FindServiceProcessId();
        /// <summary>
        /// Both ids are nullable. This contract does not define what a null id selects.
        /// </summary>
        SsoAppSettingsDTO GetSsoAppSettings(int? appId, int? subAppId);
        void InsertSsoAppSettings(int? appId, int? subAppId, byte[] settings);
        void ExecuteNetFlowScripts();
        string GetCollation();
    }
}
