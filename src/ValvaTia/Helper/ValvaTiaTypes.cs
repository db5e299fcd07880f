using System;
using System.Collections.Generic;
using System.Data;

namespace ValvaTia.Helper
{
    /// <summary>Whose rights the authorisation forms edit: a Tiger user group (Client) or the administrators; a Dorlevel group or user.</summary>
    public enum AuthType
    {
        Group = 0,
        User = 1,
        Client = 2,
        Admin = 3,
    }

    /// <summary>NS_RIGHT.LRTYP: whether a right header belongs to a group or to a user (as ValvaTia.Shared's AuthorityType).</summary>
    public enum PelveTixLogicalTypeEnum
    {
        ltGroup = 0,
        ltUser = 1,
    }

    /// <summary>NS_RIGHTDETAIL.RTYPE as ValvaTia.Shared's UserRightType numbers it; organisation rights (company/branch) follow.</summary>
    public enum PelveTixRightTypeEnum
    {
        rtSTANDARDMODEL = 1,
        rtUSERDEFINEDMODEL = 2,
        rtREPORT = 3,
        rtWEBREPORT = 4,
        rtDASHBOARD = 5,
        rtORGANIZATION = 6,
    }

    public enum DynamicModelTreeNodeTypeEnum
    {
        ndTypeUnknown,
        ndTypeGroup,
        ndTypeModel,
    }

    public static class AppConstants
    {
        public const ParentErpTypeEnum ERP_TYPE_LOGO = ParentErpTypeEnum.parentErpTypeLogo;
        public const ParentErpTypeEnum ERP_TYPE_DORLEVEL = ParentErpTypeEnum.parentErpTypeDorlevel;
    }

    public enum StandardModelTreeNodeTypeEnum
    {
        ndTypeUnknown,
        ndTypeGroup,
        ndTypeSubGroup,
        ndTypeModel,
    }

    public enum LogoDbNodeType
    {
        ndTypeUnknown,
        ndTypeDb,
        ndTypeFirm,
        ndTypePeriod,
    }

    /// <summary>A parameter of a stored procedure that a model runs (name and SQL type from INFORMATION_SCHEMA.PARAMETERS, and the value given).</summary>
    [Serializable]
    public class spParamCls
    {
        public string SpParamName { get; set; }
        public string SpParamType { get; set; }
        public object SpParamValue { get; set; }
    }

    /// <summary>The agent's settings: SMTP account for the task mails, ERP user and the companies it works for.</summary>
    [Serializable]
    public class SettingsRec
    {
        public string smtpServer { get; set; } = string.Empty;
        public string smtpServerPort { get; set; } = "25";
        public string smtpUserName { get; set; } = string.Empty;
        public string smtpPassword { get; set; } = string.Empty;
        public string smtpSender { get; set; } = string.Empty;
        public bool smtpSSL { get; set; }
        public string ERPUSR { get; set; } = string.Empty;
        public string ERPPWD { get; set; } = string.Empty;
        public List<string> ERPCOMPANIES { get; set; } = new List<string>();
    }

    /// <summary>A database server the tool can read models from: the local server or a linked server (a row of sp_linkedservers).</summary>
    public class DbFields
    {
        public DbFields()
        {
            dbName = string.Empty;
            dbProductName = string.Empty;
            dbDataSource = string.Empty;
            dbCat = string.Empty;
            isLocalDb = true;
        }

        public DbFields(DataRow row) : this()
        {
            dbName = Convert.ToString(row["SRV_NAME"]);
            dbProductName = Convert.ToString(row["SRV_PRODUCT"]);
            dbDataSource = Convert.ToString(row["SRV_DATASOURCE"]);
            dbCat = row.Table.Columns.Contains("SRV_CAT") ? Convert.ToString(row["SRV_CAT"]) : string.Empty;
            isLocalDb = false;
        }

        public string dbID { get; set; }
        public string dbName { get; set; }
        public string dbProductName { get; set; }
        public string dbDataSource { get; set; }
        public string dbCat { get; set; }
        public bool isLocalDb { get; set; }
    }
}

namespace ValvaTia.Controls
{
    /// <summary>How a model's result goes into the sheet: a table, a pivot (with chart) or a single aggregate value.</summary>
    public enum RptResType
    {
        rptResTable,
        rptResPivot,
        rptResPivotAndChart,
        rptResSingleSum,
        rptResSingleCount,
        rptResSingleAvg,
        rptResSingleMax,
        rptResSingleMin,
        rptResSingleDistCount,
    }
}

namespace ValvaTia.Management
{
    /// <summary>NS_RIGHTDETAIL.RTYPE: the kind of object a right is given on.</summary>
    public enum RightRTYPEenum
    {
        rTypeUnknown = 0,
        rTypeStandardModel = 1,
        rTypeUserDefinedModel = 2,
        rTypeReport = 3,
        rTypeWebReport = 4,
    }

    public enum ReportTemplateTypeEnum
    {
        ndTypeUnknown,
        ndTypeCategory,
        ndTypeReport,
    }

    /// <summary>The budget database a new set of standard models is created for, and last year's firm/period it is compared with.</summary>
    public class BudgetDBInfo
    {
        public string budgetDBName { get; set; }
        public string lastYearDBId { get; set; }
        public int lastYearFirmNr { get; set; }
        public int lastYearPeriodNr { get; set; }
    }

    /// <summary>What DBModelCreateForm asks for before standard models are created.</summary>
    public class CreateModelsInfo
    {
        public BudgetDBInfo budgetDBInfo { get; set; } = new BudgetDBInfo();
        public LngEnum Language { get; set; } = LngEnum.lngTurkish;
    }
}

namespace ValvaTia.Agent
{
    public enum TaskState
    {
        taskNotBegin,
        taskNotStarted,
        taskStarted,
        taskCompleted,
        taskNotCompleted,
    }

    public enum TaskErrorType
    {
        info,
        error,
    }
}

namespace ValvaTia.DatabaseBackup
{
    /// <summary>A workbook backed up into DORRANOR_WORKBOOKS.</summary>
    public class WorkbooksModel
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public string Folder { get; set; }
    }
}

namespace ValvaTia.LinkedTables
{
    /// <summary>The type of a linked-table field; the import wizard's names stand for the same four types.</summary>
    public enum fldTypeEnum
    {
        fldTypeString = 0,
        fldTypeInt = 1,
        fldTypeFloat = 2,
        fldTypeDatetime = 3,
        Char = fldTypeString,
        Numeric = fldTypeInt,
        Money = fldTypeFloat,
        Date = fldTypeDatetime,
    }
}

namespace ValvaTia.Agent
{
    /// <summary>What SchedulerHandler.FireIt does with a task's Quartz job.</summary>
    public enum Mode
    {
        CreateJob,
        DeleteJob,
        PauseJob,
        ResumeJob,
        TriggerJob,
    }

    /// <summary>The outcome of SchedulerHandler.FireIt.</summary>
    public enum Result
    {
        Error,
        TryAgain,
        NotExist,
        Created,
        Deleted,
        Pasued,
        Resumed,
        Triggered,
    }
}

namespace ValvaTia.Agent
{
    public enum TaskErrorCode
    {
        nONE = 0,
        eXCEL_FILE_NOT_FOUND = 1,
    }

    /// <summary>DORRANOR_TASKJOBS.SCHEDULETYPE.</summary>
    public enum TaskScheduleType
    {
        onetime = 0,
        daily = 1,
        weekly = 2,
        monthly = 3,
        recurring = 4,
    }

    /// <summary>The schedule kinds of the task form (same numbers as TaskScheduleType).</summary>
    public enum ScheduleType
    {
        runOnce = 0,
        daily = 1,
        weekly = 2,
        monthly = 3,
        recurring = 4,
    }

    public enum TaskSendEmail
    {
        noMail = 0,
        attachMailOnSuccess = 1,
        attachMailOnErrorOrSuccess = 2,
    }

    /// <summary>DORRANOR_TASKJOBS.TASKTYPE.</summary>
    public enum TaskType
    {
        excel = 0,
        offlineModel = 1,
        taskListModel = 2,
    }

    public enum TaskModelsType
    {
        excel = 0,
        offlineModel = 1,
        dataChecker = 2,
    }
}
