using System;
using System.Collections.Generic;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.NavTemplates;
using ValvaTia.WebReportWizard.FolderSelection;

namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Yayınlama sihirbazındaki bir rapor satırı: çalışma kitabındaki nesne, web'deki adı, klasörü, yetkileri ve zamanlanmış görevleri.
    /// </summary>
    [Serializable]
    public class WizardReportItem
    {
        public Guid Id { get; set; }

        public bool Selected { get; set; }

        public bool Published { get; set; }

        public string ReportName { get; set; }

        public int CreatedBy { get; set; }

        public NavObjectTemplateBase ReportTemplate { get; set; }

        public WebReportFolderModel ReportFolder { get; set; } = new WebReportFolderModel();

        public List<AuthoritySelectionItemDto> SelectedAuthorities { get; set; } = new List<AuthoritySelectionItemDto>();

        public List<WizardScheduledTaskItem> ScheduledTasks { get; set; } = new List<WizardScheduledTaskItem>();

        private int? _reportPublishStatus;

        /// <summary>
        /// <see cref="PublishStatus"/> değeri; verilmediyse yayınlanmış raporlar için Published, diğerleri için NotPublished.
        /// </summary>
        public int ReportPublishStatus
        {
            get => _reportPublishStatus ?? (Published ? (int)PublishStatus.Published : (int)PublishStatus.NotPublished);
            set => _reportPublishStatus = value;
        }

        public string ReportTypeName => ReportTemplate?.ObjectType.ToString();
    }
}
