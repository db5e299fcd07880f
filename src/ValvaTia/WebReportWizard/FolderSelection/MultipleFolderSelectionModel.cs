using System;

namespace ValvaTia.WebReportWizard.FolderSelection
{
    /// <summary>
    /// Çoklu klasör seçim ekranındaki rapor satırı.
    /// </summary>
    public class MultipleFolderSelectionModel
    {
        public bool Selected { get; set; }

        public Guid ReportId { get; set; }

        public string ReportName { get; set; }

        public WebReportFolderModel ReportFolder { get; set; }
    }
}
