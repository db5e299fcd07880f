using System.Collections.Generic;

namespace ValvaTia
{
    /// <summary>
    /// The ERP the tool runs on (Dorlevel ERP or Logo Tiger): the logged-in user, the ERP database and the user's rights.
    /// AppGlobal.ErpInfo holds the one in use; ErpInfoDorlevel implements it.
    /// </summary>
    public interface IErpInfo
    {
        int loggedinUserNr { get; set; }
        bool isAdminUser { get; set; }
        bool isKalemActive { get; set; }
        bool isGO { get; set; }
        bool licExist { get; set; }
        int licUsrCnt { get; set; }
        bool isOracle { get; set; }
        bool isTuikEnabled { get; set; }
        string extendDbInstaceID { get; set; }
        Shared.Models.DbConfigCls ErpDBInfo { get; }
        int[] getGroupsOfUser();
        void ReadUserRights();
        bool AllowNewReport { get; }
        bool AllowEditReport { get; }
        bool AllowRefreshReport { get; }
        bool AllowLinkedDBs { get; }
        bool AllowLinkedTables { get; }
        bool AllowLogoModels { get; }
        bool AllowUdModels { get; }
        bool AllowTasks { get; }
        bool AllowAutoRefresh { get; }
        bool AllowTaskOptions { get; }
        bool AllowTuik { get; }
        bool AllowFirmTran { get; }
        bool AllowLogout { get; }
        List<string> AllowedDbNames { get; }
        bool AllowBackupToDB { get; }
        bool AllowWebPublish { get; }
        bool AllowWebReportManagement { get; }
        bool HasWebLicense { get; set; }
        string getUserNameById(int usrId);
        string GetEmailAddress(int userId);
    }
}
