// ReSharper disable ArrangeAccessorOwnerBody

namespace Dorlevel.Common.ASP
{
    /// <summary>
    /// Each Active/Passive pair runs the same query against ORGGECDET or ORGCHARTDET. The root node
    /// is the row whose MANAGERID is 0.
    /// </summary>
    public class OrgChartScripts
    {
        public const string SelectRootNodeByActiveChart = @"SELECT UNIQUEID as UniqueId FROM ORGGECDET WHERE MANAGERID=0 AND SENARYOID= @p1 ";
        public const string SelectRootNodeByPassiveChart = @"SELECT UNIQUEID as UniqueId FROM ORGCHARTDET WHERE MANAGERID=0 AND SENARYOID= @p1 ";

        /// <summary>
        /// NOLOCK lets these reads see uncommitted rows.
        /// </summary>
        public const string SelectMaxDegree = @"SELECT MAX(SAYISALDEGERI) FROM TBLKADEME WITH(NOLOCK)";
        public const string SelectMinDegree = @"SELECT MIN(SAYISALDEGERI) FROM TBLKADEME WITH(NOLOCK)";

        /// <summary>
        /// Ends with a comma, so the caller must append the remaining columns and the FROM clause
        /// before running it.
        /// </summary>
        public const string SelectChartQuery = @"SELECT UNIQUEID as UniqueId,OZLUKID,ADI,SOYADI,BASTAR,MANAGERID as ManagerId,POZISYON_KOD,RESIM,POZISYON_ISIM,INCKEYNO,";

        public const string SelectScenarioState = @"SELECT AKTIF FROM TBLORGSENARYO  WITH(NOLOCK) WHERE ID=@p1";
        
        public const string SelectCompanyNameNode = @"SELECT VALUE FROM SETTINGS WHERE NAME= '{0}{1}'";

        public const string SelectLevelByActiveChart = @"SELECT LEVEL FROM ORGGECDET WHERE UNIQUEID=@p1";
        public const string SelectLevelByPassiveChart = @"SELECT LEVEL FROM ORGCHARTDET WHERE UNIQUEID=@p1";

        public const string SelectHeadNodeByActiveChart = @"SELECT UNIQUEID as UniqueId FROM ORGGECDET WHERE MANAGERID=0 AND SENARYOID=@p1";
        public const string SelectHeadNodeByPassiveChart = @"SELECT UNIQUEID as UniqueId FROM ORGCHARTDET WHERE MANAGERID=0 AND SENARYOID=@p1";

        public const string UpdatePassiveChart = @"UPDATE TBLORGDETAY SET ORGAMIRID = @OrgAmirId WHERE ORGDETAYID = @OrgDetayId";

        /// <summary>
        /// Removes the node and its direct reports only. Deeper descendants are not matched by this
        /// statement.
        /// </summary>
        public const string DeletePassiveChart = @"DELETE FROM TBLORGDETAY WHERE ORGDETAYID = @OrgDetayId OR ORGAMIRID = @OrgDetayId";

        public const string SelectNodeCountByActiveChart = "SELECT COUNT(*) FROM ORGGECDET WHERE SENARYOID=@p1";

        public const string SelectNodeCountByPassiveChart = "SELECT COUNT(*) FROM ORGCHARTDET WHERE SENARYOID=@p1";
    }
}
