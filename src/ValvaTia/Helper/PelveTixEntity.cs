using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using ValvaTia.Management;

namespace ValvaTia.Helper
{
    public class Firm
    {
        public int Nr { get; set; }
        public string Name { get; set; }
    }

    public class Period
    {
        public int Nr { get; set; }
        public string PeriodRangeTxt { get; set; }
    }
    
    /// <summary>
    /// Tree node record; the constructor sets empty strings and the unknown type, so no field
    /// starts out null.
    /// </summary>
    public class StandardModelTreeNodeRec
    {
        public int nodeRef { get; set; }
        public int nodeParentRef { get; set; }
        public StandardModelTreeNodeTypeEnum nodeType { get; set; }
        public string nodeTitle { get; set; }
        public int nodeMainGrp { get; set; }
        public int nodeSubGrp { get; set; }
   
        public string modelPHYSICALNAME { get; set; }
       
        public StandardModelTreeNodeRec()
        {
            nodeRef = 0;
            nodeParentRef = 0;
            nodeType = StandardModelTreeNodeTypeEnum.ndTypeUnknown;
            nodeTitle = string.Empty;
            nodeMainGrp = 0;
            nodeSubGrp = 0;
            modelPHYSICALNAME = string.Empty;
        }
    }

    public class StandardModelDataBaseRec
    {
        public decimal DbID { get; set; }
        public string DbName { get; set; }
        public string DbRealName { get; set; }
        public string DbOwner { get; set; }
        public int DBType { get; set; }
        public int DbIsLocal { get; set; }
        public string DbAlias { get; set; }
        public bool IsMasterDetail { get; set; }

        public StandardModelDataBaseRec()
        {
        }

        /// <summary>
        /// Builds the record from a database node; DbName and DbAlias both take dbName, and
        /// DbRealName takes dbCat.
        /// </summary>
        public StandardModelDataBaseRec(LogoDbNode nodeRec)
        {
            DbAlias = nodeRec.nodeLinkInfo.dbName;
            DbName = nodeRec.nodeLinkInfo.dbName;
            DbRealName = nodeRec.nodeLinkInfo.dbCat;
            // 1 only when the data source is "." or exactly equals the application's SQL server
            // name, and dbID is empty. For example, "." with an empty dbID gives 1, and "." with a
            // non-empty dbID gives 0. Equals compares case-sensitively.
            DbIsLocal = (nodeRec.nodeLinkInfo.dbDataSource.Equals(".") || nodeRec.nodeLinkInfo.dbDataSource.Equals(AppGlobal.appDBInfo.SqlServerName)) && string.IsNullOrEmpty(nodeRec.nodeLinkInfo.dbID) ? 1 : 0;
            DbOwner = "dbo";
            DbID = nodeRec.nodeDbId;
            // Any other parent ERP type leaves DBType at 0.
            switch (AppGlobal.parentErpType)
            {
                case ParentErpTypeEnum.parentErpTypeLogo: DBType = 12; break;
                case ParentErpTypeEnum.parentErpTypeDorlevel: DBType = 32; break;
            }
            // The node constructor sets nodeFirmDBName to an empty string, so a default node gives
            // false here.
            IsMasterDetail = !string.IsNullOrEmpty(nodeRec.nodeFirmDBName);
        }
    }
    
    public class StandardModelRec
    {
        public decimal LOGICALREF { get; set; }
        public string PHYSICALNAME { get; set; }
        public string NAME { get; set; }
        public int MAINGROUP { get; set; }
        public int SUBGROUP { get; set; }
        public string DESCRIPTION { get; set; }
        public string QUERYTEXT { get; set; }
        public int BUDGETMODEL { get; set; }
        public string STOREDPROC { get; set; }
        
        public StandardModelRec()
        {
        }
    }
    
    public class StandardModelGroupRec
    {
        public int CODE { get; set; }
        public string NAME_TR { get; set; }
        public string NAME_EN { get; set; }
        public string NAME_DE { get; set; }
        public string NAME_FA { get; set; }
        public string NAME_AR { get; set; }
        public string NAME_RU { get; set; }
        public string NAME_AZ { get; set; }
        public int PRODUCT { get; set; }
        public int ORDER { get; set; }

        /// <summary>
        /// The match is exact, so "en-GB" or "de-DE" falls to the default and returns NAME_TR. No
        /// case returns NAME_DE.
        /// </summary>
        public string GetName(string language)
        {
            switch (language)
            {
                case "tr-TR": return NAME_TR;
                case "en-US": return NAME_EN;
                case "fa-IR": return NAME_FA;
                case "ar-JO": return NAME_AR;
                case "ru-RU": return NAME_RU;
                case "az-Latn-AZ": return NAME_AZ;
                default: return NAME_TR;
            }
        }

        public StandardModelGroupRec()
        {
        }
    }

    public class StandardModelSubGroupRec
    {
        public int CODE { get; set; }
        public string NAME_TR { get; set; }
        public string NAME_EN { get; set; }
        public string NAME_DE { get; set; }
        public string NAME_FA { get; set; }
        public string NAME_AR { get; set; }
        public string NAME_RU { get; set; }
        public string NAME_AZ { get; set; }

        /// <summary>
        /// This uses the same culture mapping as StandardModelGroupRec.GetName, including the
        /// NAME_TR fallback.
        /// </summary>
        public string GetName(string language)
        {
            switch (language)
            {
                case "tr-TR": return NAME_TR;
                case "en-US": return NAME_EN;
                case "fa-IR": return NAME_FA;
                case "ar-JO": return NAME_AR;
                case "ru-RU": return NAME_RU;
                case "az-Latn-AZ": return NAME_AZ;
                default: return NAME_TR;
            }
        }
    }

    public class LogoDbNode
    {
        public string nodeId { get; set; }
        public string nodeParentId { get; set; }
        public LogoDbNodeType nodeType { get; set; }
        public string nodeTitle { get; set; }
        public int nodeDbId { get; set; }
        public int nodeFirmNr { get; set; }
        public int nodePeriodNr { get; set; }
        public string nodeFirmDBName { get; set; }
        public DbFields nodeLinkInfo { get; set; }
        public bool dorlevelModelExist { get; set; }
        public bool isLocalDb { get; set; }

        /// <summary>
        /// nodeLinkInfo starts as a new DbFields instance, not null, so the record constructor
        /// above can read it from a default node. isLocalDb is not set here and stays false.
        /// </summary>
        public LogoDbNode()
        {
            nodeId = string.Empty;
            nodeParentId = string.Empty;
            nodeType = LogoDbNodeType.ndTypeUnknown;
            nodeTitle = string.Empty;
            nodeDbId = 0;
            nodeFirmNr = 0;
            nodePeriodNr = 0;
            nodeFirmDBName = string.Empty;
            nodeLinkInfo = new DbFields();
            dorlevelModelExist = false;
        }
    }
}
