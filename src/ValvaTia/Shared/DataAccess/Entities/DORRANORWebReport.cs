using System;
using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.JsonConverters;
using ValvaTia.Shared.Models.NavTemplates;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Web'de yayınlanan rapor (DORRANOR_WEBREPORTS).
    /// </summary>
    [TableName("DORRANOR_WEBREPORTS")]
    public class DORRANORWebReport : IAuditableEntity
    {
        public int Id { get; set; }

        [FieldName("FOLDER_ID")]
        public int FolderId { get; set; }

        [FieldName("REPORT_NAME")]
        public string Name { get; set; }

        [FieldName("IS_PUBLISHED")]
        public bool Published { get; set; }

        [FieldName("REPORT_TEMPLATE")]
        public string TemplateJson { get; set; }

        [FieldName("REPORT_TYPE")]
        public int Type { get; set; }

        [FieldName("DATA_UPDATE_DATE")]
        [InsertIgnoreField]
        public DateTime? DataUpdateDate { get; set; }

        [FieldName("SOURCE")]
        public int Source { get; set; }

        [FieldName("DATA_STATUS")]
        [InsertIgnoreField]
        public int? DataStatus { get; set; }

        [FieldName("WORKBOOK_ID")]
        public int? WorkbookId { get; set; }

        [FieldName("CREATED_BY")]
        [UpdateIgnoreField]
        public int CreatedBy { get; set; }

        [FieldName("CREATED_DATE")]
        [UpdateIgnoreField]
        public DateTime CreatedDate { get; set; }

        [FieldName("MODIFIED_BY")]
        public int? ModifiedBy { get; set; }

        [FieldName("MODIFIED_DATE")]
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Sorgularda REPORT_TEMPLATE "ReportTemplate" adıyla okunur.
        /// </summary>
        [IgnoreField]
        public string ReportTemplate
        {
            get { return TemplateJson; }
            set { TemplateJson = value; }
        }

        /// <summary>
        /// REPORT_TEMPLATE'in açılmış hali (çalışma kitabındaki nesne).
        /// </summary>
        [IgnoreField]
        public NavObjectTemplateBase Template => TemplateJson?.FromJson<NavObjectTemplateBase>(new NavObjectTemplateBaseConverter());
    }

    /// <summary>
    /// Web rapor klasörü (DORRANOR_WEBREPORTS_FOLDERS).
    /// </summary>
    [TableName("DORRANOR_WEBREPORTS_FOLDERS")]
    public class DORRANORWebReportsFolders : IEntity
    {
        public int Id { get; set; }

        [FieldName("PARENT_ID")]
        public int ParentId { get; set; }

        [FieldName("NAME")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Web raporun zamanlanmış veri güncelleme görevi (DORRANOR_WEBREPORTS_TASKS).
    /// </summary>
    [TableName("DORRANOR_WEBREPORTS_TASKS")]
    public class DORRANORWebReportTask : IAuditableEntity
    {
        public int Id { get; set; }

        [FieldName("WEBREPORT_ID")]
        public int ReportId { get; set; }

        [FieldName("UPDATE_FREQUENCY_TYPE")]
        public int UpdateFrequencyType { get; set; }

        [FieldName("START_TIME")]
        public DateTime StartTime { get; set; }

        [FieldName("CRON_EXPRESSION")]
        public string CronExpression { get; set; }

        [FieldName("JOB_KEY")]
        public string JobKey { get; set; }

        [FieldName("JOB_CLASS_TYPE")]
        public int JobClassType { get; set; }

        [FieldName("SELECTED_DAYS")]
        public string SelectedDays { get; set; }

        [FieldName("SELECTED_MONTHS")]
        public string SelectedMonths { get; set; }

        [FieldName("DAY_OF_MONTH")]
        public int? DayOfMonth { get; set; }

        [FieldName("RECURRING_INTERVAL_TYPE")]
        public int? RecurringIntervalType { get; set; }

        [FieldName("RECURRING_INTERVAL")]
        public int? RecurringInterval { get; set; }

        [FieldName("CREATED_BY")]
        [UpdateIgnoreField]
        public int CreatedBy { get; set; }

        [FieldName("CREATED_DATE")]
        [UpdateIgnoreField]
        public DateTime CreatedDate { get; set; }

        [FieldName("MODIFIED_BY")]
        public int? ModifiedBy { get; set; }

        [FieldName("MODIFIED_DATE")]
        public DateTime? ModifiedDate { get; set; }
    }

    /// <summary>
    /// Web raporun veri geçmişi (DORRANOR_WEBREPORTS_DATAHISTORY).
    /// </summary>
    [TableName("DORRANOR_WEBREPORTS_DATAHISTORY")]
    public class DorranorWebReportDataHistory : IEntity
    {
        public int Id { get; set; }

        [FieldName("REPORT_ID")]
        public int ReportId { get; set; }

        [FieldName("DATA")]
        public string Data { get; set; }

        [FieldName("CREATED_DATE")]
        public DateTime CreatedDate { get; set; }
    }

    /// <summary>
    /// Yedeklenen çalışma kitabı (DORRANOR_WORKBOOKS).
    /// </summary>
    [TableName("DORRANOR_WORKBOOKS")]
    public class DORRANORWorkbook : IEntity
    {
        public int Id { get; set; }

        [FieldName("NAME")]
        public string Name { get; set; }

        [FieldName("PATH")]
        public string Path { get; set; }

        [IgnoreField]
        public string FileName => Name;

        [IgnoreField]
        public string Folder => Path;
    }

    /// <summary>
    /// Kullanıcı modeli (DORRANOR_XLSMART).
    /// </summary>
    [TableName("DORRANOR_XLSMART")]
    public class DORRANORXlSmart : IEntity
    {
        public int Id { get; set; }

        [FieldName("NAME")]
        public string Name { get; set; }

        [FieldName("SQLTEXT")]
        public string SqlText { get; set; }

        [IgnoreField]
        public string ReportName => Name;
    }

    /// <summary>
    /// Kullanıcı modelinin kolonları (DORRANOR_XLSMART_COLUMNS).
    /// </summary>
    [TableName("DORRANOR_XLSMART_COLUMNS")]
    public class DORRANORXlSmartColumn : IEntity
    {
        public int Id { get; set; }

        [FieldName("REPORTID")]
        public int ReportId { get; set; }

        [FieldName("NAME")]
        public string Name { get; set; }

        [FieldName("NEWNAME")]
        public string NewName { get; set; }

        [FieldName("SELECTED")]
        public bool Selected { get; set; }
    }

    /// <summary>
    /// Kullanıcı modelinin filtreleri (DORRANOR_XLSMART_FILTERS).
    /// </summary>
    [TableName("DORRANOR_XLSMART_FILTERS")]
    public class DORRANORXlSmartFilter : IEntity
    {
        public int Id { get; set; }

        [FieldName("REPORTID")]
        public int ReportId { get; set; }

        [FieldName("NAME")]
        public string FieldName { get; set; }

        [FieldName("FILTER")]
        public string Filter { get; set; }

        [FieldName("VALUE1")]
        public string FilterValue1 { get; set; }

        [FieldName("VALUE2")]
        public string FilterValue2 { get; set; }
    }
}
