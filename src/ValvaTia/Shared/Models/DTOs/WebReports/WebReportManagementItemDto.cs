using System;
using System.Collections.Generic;
using System.Linq;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.Models.DTOs.WebReports
{
    /// <summary>
    /// Web raporu yönetimi listesindeki/kartındaki yayınlanmış rapor.
    /// </summary>
    public class WebReportManagementItemDto
    {
        public int ReportId { get; set; }

        public string ReportName { get; set; }

        public NavObjectType ReportType { get; set; }

        /// <summary>
        /// Raporun şablonu (JSON, <see cref="Models.NavTemplates.NavObjectTemplateBase"/>).
        /// </summary>
        public string ReportTemplate { get; set; }

        public DateTime LastUpdateDate { get; set; }

        public SourceType Source { get; set; }

        public DataStatusType DataStatus { get; set; }

        public string Publisher { get; set; }

        public bool HasDatabaseBackup { get; set; }

        public int FolderId { get; set; }

        public int FolderParentId { get; set; }

        public string FolderName { get; set; }

        public string ExcelFileName { get; set; }

        public string ExcelFilePath { get; set; }

        public List<WebReportTaskDto> ScheduledTasks { get; set; } = new List<WebReportTaskDto>();

        public List<AuthoritySelectionItemDto> SelectedAuthorities { get; set; } = new List<AuthoritySelectionItemDto>();

        public string SelectedAuthorityNames => string.Join(", ", SelectedAuthorities.Select(p => p.Name));
    }
}
